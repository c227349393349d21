/*
 * Defines the plan view style type as a GhVaStyle subclass. Its one distinct piece is GetTableID,
 * which locates the plan view style table in a native database. CastFrom only passes through to
 * the base, and Instantiate rebuilds this same type from an object id.
 */
using System;
using VisualArq;
using VisualARQ.Grasshopper.Goos;
using Grasshopper.Kernel;
using System.Runtime.InteropServices;

namespace VisualARQ.Grasshopper.Types
{
  public class GhVaPlanViewStyle : GhVaStyle
  {
    public GhVaPlanViewStyle(TbDbObjectId objectId)
    : base(objectId)
    {
    }

    public GhVaPlanViewStyle(TbDbHandle h, String name)
    : base(h, name)
    {
    }

    public GhVaPlanViewStyle()
    : base()
    {
    }

    public override String TypeName
    {
      get
      {
        return "Plan View Style";
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe Boolean CastFrom(Object pObject)
    {
      var rc = base.CastFrom(pObject);
      return rc;
    }

    public override GhVaStyle Instantiate(TbDbObjectId id)
    {
      return new GhVaPlanViewStyle(id);
    }

    /// <summary>
    /// Out-pointer pattern: the caller supplies storage, which is constructed in place, filled by
    /// the native call and returned as the same pointer.
    /// </summary>
    protected override unsafe TbDbObjectId* GetTableID(TbDbObjectId* _ret_val_, TbDbDatabase* pDatabase)
    {
      // Constructs a TbDbObjectId at the supplied address, so the native call below writes into an
      // initialized id.
      new TbDbObjectId(_ret_val_);
      // Unlike the slab and wall style versions, this call takes only the output pointer and the
      // database, with no trailing boolean.
      VADb.vadbGetPlanViewStyleTableId(_ret_val_, pDatabase);

      return _ret_val_;
    }
  }
}
