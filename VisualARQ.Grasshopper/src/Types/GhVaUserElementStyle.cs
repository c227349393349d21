/*
 * Represents a user element style as a GhVaStyle. The subclass supplies the type name, an
 * Instantiate factory that returns this type, and GetTableID, which asks the native library for
 * the user element style table id of a database.
 */
using System.Data.Common;
using TB = Quavevia;

namespace VisualARQ.Grasshopper.Types
{
  public class GhVaUserElementStyle : GhVaStyle
  {
    #region Constructor

    public GhVaUserElementStyle(TbDbObjectId objectId) : base(objectId) { }
    public GhVaUserElementStyle(TbDbHandle h, string name) : base(h, name) { }
    public GhVaUserElementStyle() { }

    #endregion

    #region Properties

    /// <summary>
    /// The name shown in Grasshopper is "Element Style", which is shorter than the class name.
    /// </summary>
    public override string TypeName => "Element Style";

    #endregion

    #region Privates methods

    /// <summary>
    /// The override only forwards to the base CastFrom.
    /// </summary>
    public unsafe override bool CastFrom(object pObject) { return base.CastFrom(pObject); }
    /// <summary>
    /// Returns this subclass, so code in the base class that creates styles from ids keeps the user
    /// element style type.
    /// </summary>
    public override GhVaStyle Instantiate(TbDbObjectId id) { return new GhVaUserElementStyle(id); }

    #region P/Invokes

    /// <summary>
    /// Resets *e before the native call fills it, then returns the same pointer. The call passes
    /// true as its third argument.
    /// </summary>
    protected unsafe override TbDbObjectId* GetTableID(TbDbObjectId* e, TbDbDatabase* pDatabase)
    {
      *e = new TbDbObjectId();
      Module1.vadbGetUserElementStyleTableId(e, pDatabase, true);
      return e;
    }

    #endregion

    #endregion

  }
}
