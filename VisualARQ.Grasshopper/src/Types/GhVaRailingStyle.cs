/*
 * Represents a railing style as a GhVaStyle. The subclass supplies the type name, an Instantiate
 * factory that returns this type, and GetTableID, which asks the native library for the railing
 * style table id of a database.
 */
using System.Data.Common;
using TB = Quavevia;
using RG = Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
  public class GhVaRailingStyle : GhVaStyle
  {
    #region Constructor

    public GhVaRailingStyle(TbDbObjectId objectId) : base(objectId) { }
    public GhVaRailingStyle(TbDbHandle h, string name) : base(h, name) { }
    public GhVaRailingStyle() { }
    #endregion

    #region Properties

    public override string TypeName => "Railing Style";

    #endregion

    #region Privates methods

    /// <summary>
    /// The override only forwards to the base CastFrom.
    /// </summary>
    public unsafe override bool CastFrom(object pObject) { return base.CastFrom(pObject); }
    /// <summary>
    /// Returns this subclass, so code in the base class that creates styles from ids keeps the
    /// railing style type.
    /// </summary>
    public override GhVaStyle Instantiate(TbDbObjectId id) { return new GhVaRailingStyle(id); }

    #region P/Invokes

    /// <summary>
    /// Resets *e before the native call fills it, then returns the same pointer. Unlike the
    /// opening, stair, element and window lookups, this call passes no boolean argument.
    /// </summary>
    protected unsafe override TbDbObjectId* GetTableID(TbDbObjectId* e, TbDbDatabase* pDatabase)
    {
      *e = new TbDbObjectId();
      Module1.vadbGetRailingStyleTableId(e, pDatabase);
      return e;
    }

    #endregion
    
    #endregion
  }
}
