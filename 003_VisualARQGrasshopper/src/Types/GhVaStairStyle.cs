using TB = Quavevia;

namespace VisualARQ.Grasshopper.Types
{
  /// <summary>
  /// Style type for stair styles, resolved through the stair style table.
  /// </summary>
  public class GhVaStairStyle : GhVaStyle
  {
    #region Constructor

    public GhVaStairStyle(TB.TbDbObjectId objectId) : base(objectId) { }
    public GhVaStairStyle(TB.TbDbHandle h, string name) : base(h, name) { }
    public GhVaStairStyle() { }
    #endregion

    #region Properties

    public override string TypeName => "Stair Style";

    #endregion

    #region Privates methods

    public unsafe override bool CastFrom(object pObject) { return base.CastFrom(pObject); }
    public override GhVaStyle Instantiate(TB.TbDbObjectId id) { return new GhVaStairStyle(id); }

    #region P/Invokes

    /// <summary>
    /// *e is reset before the native stair table lookup writes into it. The call passes true as a
    /// third argument, as the window style lookup does.
    /// </summary>
    protected unsafe override TB.TbDbObjectId* GetTableID(TB.TbDbObjectId* e, TB.TbDbDatabase* pDatabase)
    {
      *e = new TB.TbDbObjectId();
      Native.vadbGetStairStyleTableId(e, pDatabase, true);
      return e;
    }

    #endregion

    #endregion

  }
}
