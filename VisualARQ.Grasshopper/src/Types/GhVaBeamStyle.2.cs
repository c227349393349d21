/*
 * Wraps a beam style stored in the VisualARQ database. It can be built from an object id, from a
 * handle and name, or left empty. Instantiate lets style-handling code create a GhVaBeamStyle from
 * an id. GetTableID writes the database's beam style table id into the caller's buffer and returns
 * that same pointer.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;


namespace VisualARQ.Grasshopper.Types
{
  public class GhVaBeamStyle : GhVaStyle
  {
    public GhVaBeamStyle(TbDbObjectId objectId) : base(objectId)
    {
    }

    public GhVaBeamStyle(TbDbHandle h, string name) : base(h, name)
    {
    }

    public GhVaBeamStyle()
    {
    }

    public override string TypeName
    {
      get { return "Beam Style"; }
    }
    /// <summary>
    /// Adds no beam-specific conversions; every cast is decided by GhVaStyle.
    /// </summary>
    public override bool CastFrom(object pObject)
    {
      return base.CastFrom(pObject);
    }
    public override GhVaStyle Instantiate(TbDbObjectId id)
    {
      return new GhVaBeamStyle(id);
    }
    protected override unsafe TbDbObjectId* GetTableID(TbDbObjectId* e, TbDbDatabase* pDatabase)
    {
      // The buffer is reset to a null id before the lookup writes into it.
      TbDbObjectId.SetNull(e);
      TbIDatabase.vadbGetBeamStyleTableId(e, pDatabase, true);
      return e;
    }
  }
}
