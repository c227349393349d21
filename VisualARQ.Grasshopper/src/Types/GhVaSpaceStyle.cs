/*
 * Represents a space style as a GhVaStyle. The subclass supplies the type name, an Instantiate
 * factory that returns this type, and GetTableID, which asks the native library for the space
 * style table id of a database.
 */
using System.Data.Common;
using TB = Quavevia;

namespace VisualARQ.Grasshopper.Types
{
  public class GhVaSpaceStyle : GhVaStyle
  {
    #region Constructor

    public GhVaSpaceStyle(TbDbObjectId objectId) : base(objectId) { }
    public GhVaSpaceStyle(TbDbHandle h, string name) : base(h, name) { }
    public GhVaSpaceStyle() { }

    #endregion

    #region Properties

    public override string TypeName => "Space Style";

    #endregion

    #region Privates methods

    /// <summary>
    /// The override only forwards to the base CastFrom.
    /// </summary>
    public unsafe override bool CastFrom(object pObject) { return base.CastFrom(pObject); }
    /// <summary>
    /// Returns this subclass, so code in the base class that creates styles from ids keeps the
    /// space style type.
    /// </summary>
    public override GhVaStyle Instantiate(TbDbObjectId id) { return new GhVaSpaceStyle(id); }

    #region P/Invokes

    /// <summary>
    /// Resets *e before the native call fills it, then returns the same pointer. Like the roof and
    /// railing lookups, this call passes no boolean argument.
    /// </summary>
    protected unsafe override TbDbObjectId* GetTableID(TbDbObjectId* e, TbDbDatabase* pDatabase)
    {
      *e = new TbDbObjectId();
      Module1.vadbGetSpaceStyleTableId(e, pDatabase);
      return e;
    }

    #endregion

    #endregion

  }
}
