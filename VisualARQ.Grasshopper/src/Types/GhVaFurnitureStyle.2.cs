/*
 * Wraps a furniture style stored in the VisualARQ database and mirrors GhVaBeamStyle. It can be
 * built from an id, from a handle and name, or left empty. Instantiate creates a furniture style
 * from an id. GetTableID writes the furniture style table id into the caller's buffer and returns
 * that same pointer.
 */
namespace VisualARQ.Grasshopper.Types
{
    public class GhVaFurnitureStyle : GhVaStyle
    {
    public GhVaFurnitureStyle(TbDbObjectId objectId) : base(objectId)
    {
    }

    public GhVaFurnitureStyle(TbDbHandle h, string name) : base(h, name)
    {
    }

    public GhVaFurnitureStyle()
    {
    }

    public override string TypeName
    {
      get { return "Furniture Style"; }
    }
    /// <summary>
    /// Adds no furniture-specific conversions; casting is left entirely to GhVaStyle.
    /// </summary>
    public override bool CastFrom(object pObject)
    {
      return base.CastFrom(pObject);
    }
    public override GhVaStyle Instantiate(TbDbObjectId id)
    {
      return new GhVaFurnitureStyle(id);
    }
    protected override unsafe TbDbObjectId* GetTableID(TbDbObjectId* e, TbDbDatabase* pDatabase)
    {
      // The buffer is reset to a null id before the furniture style table id is written into it.
      TbDbObjectId.SetNull(e);
      TbIDatabase.vadbGetFurnitureStyleTableId(e, pDatabase, true);
      return e;
    }
  }
}
