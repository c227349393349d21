/*
 * Represents a stair style as a GhVaStyle. The subclass supplies the type name, an Instantiate
 * factory that returns this type, and GetTableID, which asks the native library for the stair
 * style table id of a database.
 */
using TB = Quavevia;

namespace VisualARQ.Grasshopper.Types
{
  public class GhVaStairStyle : GhVaStyle
  {
    #region Constructor

    public GhVaStairStyle(TbDbObjectId objectId) : base(objectId) { }
    public GhVaStairStyle(TbDbHandle h, string name) : base(h, name) { }
    public GhVaStairStyle() { }
    #endregion

    #region Properties

    public override string TypeName => "Stair Style";

    #endregion

    #region Privates methods

    /// <summary>
    /// The override only forwards to the base CastFrom.
    /// </summary>
    public unsafe override bool CastFrom(object pObject) { return base.CastFrom(pObject); }
    /// <summary>
    /// Returns this subclass, so code in the base class that creates styles from ids keeps the
    /// stair style type.
    /// </summary>
    public override GhVaStyle Instantiate(TbDbObjectId id) { return new GhVaStairStyle(id); }

    #region P/Invokes

    /// <summary>
    /// Resets *e before the native call fills it, then returns the same pointer. The call passes
    /// true as its third argument, as the opening lookup does.
    /// </summary>
    protected unsafe override TbDbObjectId* GetTableID(TbDbObjectId* e, TbDbDatabase* pDatabase)
    {
      *e = new TbDbObjectId();
      Module1.vadbGetStairStyleTableId(e, pDatabase, true);
      return e;
    }

    #endregion

    #endregion

  }
}
