/*
 * Wraps a door style kept in the kernel database as a Grasshopper value. Most behaviour comes from
 * GhVaStyle. This class names the type, creates new door style wrappers from an object id, and
 * gives the id of the table that holds door styles.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

using Rhino;
using Rhino.Geometry;

using Quavevia;
using Quavevia.Grasshopper.Types;
namespace VisualARQ.Grasshopper.Types
{
  /// <summary>
  /// The three constructors forward straight to GhVaStyle with an id, a handle with a name, or
  /// nothing.
  /// </summary>
  public class GhVaDoorStyle : GhVaStyle
  {
    public GhVaDoorStyle(TbDbObjectId objectId) : base(objectId)
    {
    }

    public GhVaDoorStyle(TbDbHandle h, string name) : base(h, name)
    {
    }

    public GhVaDoorStyle()
    {

    }

    public override string TypeName
    {
      get { return "Door Style"; }
    }

    /// <summary>
    /// Adds nothing to the base conversion; every cast is decided by GhVaStyle.
    /// </summary>
    public override bool CastFrom(object pObject)
    {
      return base.CastFrom(pObject);
    }

    /// <summary>
    /// Lets base code build a wrapper of this same type from an id without knowing the door type.
    /// </summary>
    public override GhVaStyle Instantiate(TbDbObjectId id)
    {
      return new GhVaDoorStyle(id);
    }

    /// <summary>
    /// Writes the table id into the caller's storage and returns the same pointer.
    /// </summary>
    protected override unsafe TbDbObjectId* GetTableID(TbDbObjectId* pId, TbDbDatabase* database)
    {
      *pId = default(TbDbObjectId);

      // The id is reset to default first, so if this call writes nothing the caller gets an empty
      // id.
      Module1.vadbGetDoorStyleTableId(pId, database, true);

      return pId;
    }
  }
}
