/*
 * Defines the slab style type as a GhVaStyle subclass. GetTableID fills a caller-supplied id with
 * the slab style table of a native database. GhVaGetThickness treats this type as one of four
 * inputs that have a thickness.
 */
using System;
using VisualArq;
using VisualARQ.Grasshopper.Goos;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;
using System.Runtime.InteropServices;

namespace VisualARQ.Grasshopper.Types
{
  public class GhVaSlabStyle : GhVaStyle
  {
    public GhVaSlabStyle(TbDbObjectId objectId)
    : base(objectId)
    {
    }

    public GhVaSlabStyle(TbDbHandle h, String name)
    : base(h, name)
    {
    }

    public GhVaSlabStyle()
    : base()
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe Boolean CastFrom(Object pObject)
    {
      var rc = base.CastFrom(pObject);
      return rc;
    }

    public override String TypeName
    {
      get
      {
        return "Slab Style";
      }
    }

    /// <summary>
    /// Instantiate returns this concrete type, so ids resolved through the base become slab styles.
    /// </summary>
    public override GhVaStyle Instantiate(TbDbObjectId id)
    {
      return new GhVaSlabStyle(id);
    }

    /// <summary>
    /// The caller provides the storage. The same pointer is initialized, filled and returned.
    /// </summary>
    protected override unsafe TbDbObjectId* GetTableID(TbDbObjectId* _ret_val_, TbDbDatabase* pDatabase)
    {
      // The id is constructed in place before the native call writes into it.
      new TbDbObjectId(_ret_val_);
      // Passes true as a third argument, the same as the wall style lookup and unlike the plan
      // view style lookup.
      VADb.vadbGetSlabStyleTableId(_ret_val_, pDatabase, true);

      return _ret_val_;
    }
  }
}
