/*
 * Declares the partial GhVaPlanView product wrapper. It has id, Guid and empty constructors, an
 * Instantiate override that keeps the type, and a static constructor that sets Class from
 * Module1.vadbGetPlanViewClass().
 */
using System;
using Guid = System.Guid;

namespace VisualARQ.Grasshopper.Types
{
  public partial class GhVaPlanView : GhVaProduct
  {
    public GhVaPlanView(TbDbObjectId id)
    : base(id)
    {
    }

    public GhVaPlanView(Guid guid)
    : base(guid)
    {
    }

    public GhVaPlanView()
    : base()
    {
    }

    public override GhVaProduct Instantiate(TbDbObjectId id)
    {
      return new GhVaPlanView(id);
    }

    static unsafe GhVaPlanView()
    {
      Class = Module1.vadbGetPlanViewClass();
    }
  }
}
