/*
 * Represents a roof style as a GhVaStyle. The subclass supplies the type name, an Instantiate
 * factory that returns this type, and GetTableID, which asks the native library for the roof style
 * table id of a database.
 */
using System.Data.Common;
using TB = Quavevia;

namespace VisualARQ.Grasshopper.Types
{
  public class GhVaRoofStyle : GhVaStyle
  {
    #region Constructor

    public GhVaRoofStyle(TbDbObjectId objectId) : base(objectId) { }
    public GhVaRoofStyle(TbDbHandle h, string name) : base(h, name) { }
    public GhVaRoofStyle() { }
    #endregion

    #region Properties

    public override string TypeName => "Roof Style";

    #endregion

    #region Privates methods

    /// <summary>
    /// The override only forwards to the base CastFrom.
    /// </summary>
    public unsafe override bool CastFrom(object pObject) { return base.CastFrom(pObject); }
    /// <summary>
    /// Returns this subclass, so code in the base class that creates styles from ids keeps the roof
    /// style type.
    /// </summary>
    public override GhVaStyle Instantiate(TbDbObjectId id) { return new GhVaRoofStyle(id); }

    #region P/Invokes

    /// <summary>
    /// Resets *e before the native call fills it, then returns the same pointer. Like the railing
    /// lookup, this call passes no boolean argument.
    /// </summary>
    protected unsafe override TbDbObjectId* GetTableID(TbDbObjectId* e, TbDbDatabase* pDatabase)
    {
      *e = new TbDbObjectId();
      Module1.vadbGetRoofStyleTableId(e, pDatabase);
      return e;
    }

    #endregion

    #endregion
  }
}
