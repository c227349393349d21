/*
 * Declares the partial GhVaSpace wrapper. It has id, Guid and empty constructors, a type-keeping
 * Instantiate, and a static constructor setting Class from Module1.vadbGetSpaceClass().
 */
using System;
namespace VisualARQ.Grasshopper.Types
{
  public partial class GhVaSpace : GhVaProduct
  {
    public GhVaSpace(TbDbObjectId id)
    : base(id)
    {
    }

    public GhVaSpace(Guid guid)
    : base(guid)
    {
    }

    public GhVaSpace()
    : base()
    {
    }

    public override GhVaProduct Instantiate(TbDbObjectId id)
    {
      return new GhVaSpace(id);
    }

    static unsafe GhVaSpace()
    {
      Class = Module1.vadbGetSpaceClass();
    }
  }
}
