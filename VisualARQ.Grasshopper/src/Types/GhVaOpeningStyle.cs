/*
 * Represents an opening style as a GhVaStyle. The subclass supplies the type name shown in
 * Grasshopper and an Instantiate factory that wraps an id in this same type. It also supplies
 * GetTableID, which asks the native library for the opening style table id in a given database.
 */
using System.Data.Common;
using TB = Quavevia;
using RG = Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
  public class GhVaOpeningStyle : GhVaStyle
  {
    #region Constructor

    public GhVaOpeningStyle(TbDbObjectId objectId) : base(objectId) { }
    public GhVaOpeningStyle(TbDbHandle h, string name) : base(h, name) { }
    public GhVaOpeningStyle() { }
    #endregion

    #region Properties

    public override string TypeName => "Opening Style";

    #endregion

    #region Privates methods

    /// <summary>
    /// The override only forwards to the base CastFrom.
    /// </summary>
    public unsafe override bool CastFrom(object pObject) { return base.CastFrom(pObject); }
    /// <summary>
    /// Returns this subclass, so code in the base class that creates styles from ids keeps the
    /// opening style type.
    /// </summary>
    public override GhVaStyle Instantiate(TbDbObjectId id) { return new GhVaOpeningStyle(id); }

    #region P/Invokes

    /// <summary>
    /// Resets *e to a default id, lets the native call fill it, and returns the same pointer the
    /// caller passed in.
    /// </summary>
    protected unsafe override TbDbObjectId* GetTableID(TbDbObjectId* e, TbDbDatabase* pDatabase)
    {
      *e = new TbDbObjectId();
      Module1.vadbGetOpeningStyleTableId(e, pDatabase, true);
      return e;
    }

    #endregion
    
    #endregion

  }
}
