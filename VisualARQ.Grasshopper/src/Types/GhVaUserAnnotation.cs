/*
 * Declares the partial GhVaUserAnnotation wrapper. It has id, Guid and empty constructors, a
 * type-keeping Instantiate, and a static constructor setting Class from
 * Module1.vadbGetUserAnnotationClass().
 */
using System;
using Guid = System.Guid;

namespace VisualARQ.Grasshopper.Types
{
  public partial class GhVaUserAnnotation : GhVaProduct
  {
    public GhVaUserAnnotation(TbDbObjectId id)
    : base (id)
    {
    }

    public GhVaUserAnnotation(Guid guid)
    : base (guid)
    {
    }

    public GhVaUserAnnotation()
    : base ()
    {
    }

    public override GhVaProduct Instantiate(TbDbObjectId id)
    {
      return new GhVaUserAnnotation(id);
    }

    static unsafe GhVaUserAnnotation()
    {
      Class = Module1.vadbGetUserAnnotationClass();
    }
  }
}
