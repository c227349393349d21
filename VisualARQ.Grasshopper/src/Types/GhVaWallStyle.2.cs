/*
 * Defines the wall style type as a GhVaStyle subclass. GetTableID fills a caller-supplied id with
 * the wall style table of a native database, and Instantiate rebuilds a wall style from an id.
 */
using System;
using System.Runtime.InteropServices;
using VisualArq;

namespace VisualARQ.Grasshopper.Types
{
  public class GhVaWallStyle : GhVaStyle
  {
    public GhVaWallStyle(TbDbObjectId id)
      : base(id)
    {
    }

    public GhVaWallStyle(TbDbHandle h, String name)
      : base(h, name)
    {
    }

    public GhVaWallStyle()
      : base()
    {
    }

    public override String TypeName
    {
      get
      {
        return "Wall Style";
      }
    }

    [return:MarshalAs(UnmanagedType.U1)]
    public override unsafe Boolean CastFrom(Object pObject)
    {
      // Adds no casting rules. The base cast decides the result.
      var rc = base.CastFrom(pObject);
      return rc;
    }

    public override GhVaStyle Instantiate(TbDbObjectId id)
    {
      return new GhVaWallStyle(id);
    }

    /// <summary>
    /// The caller provides the storage. The same pointer is initialized, filled by the native
    /// lookup and returned.
    /// </summary>
    protected override unsafe TbDbObjectId* GetTableID(TbDbObjectId* _ret_val_, TbDbDatabase* pDatabase)
    {
      // Constructs the id in place before the native call writes into it.
      new TbDbObjectId(_ret_val_);
      // Passes true as a third argument, as the slab style lookup does.
      VADb.vadbGetWallStyleTableId(_ret_val_, pDatabase, true);

      return _ret_val_;
    }
  }
}
