/*
 * Wraps VisualARQ user elements. GhVaUserElementOption stores a style id, a rotation and a scale
 * vector for placing an element, and GhVaUserElement is the object wrapper bound to the class from
 * Module1.UserElementRxClass.
 */
using System;

using Rhino.Geometry;

using VisualARQ;

using Quavevia.Grasshopper;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;

using VisualARQ.Grasshopper.Types;


namespace VisualARQ.Grasshopper.Types
{
  public partial class GhVaUserElementOption : TB_Option
  {
    // Construction
    public GhVaUserElementOption(TbDbObjectId styleId,
                                 double rotation,
                                 Vector3d scale)
    : base(styleId)
    {
      mRotation = rotation;
      mScale = scale;
    }

    public GhVaUserElementOption()
    {
      // The default is no rotation and unit scale on each axis.
      mRotation = 0.0;
      mScale = new Vector3d(1,1,1);
    }

    // TB_Option: Naming
    public override string TypeName { get { return "Element Options"; } }

    public override string ToString() { return "Element Options"; }

    // Accessors
    public double rotation() { return mRotation; }
    public Vector3d scale() { return mScale; }
  }
}


namespace VisualARQ.Grasshopper.Types
{
  public partial class GhVaUserElement : GhVaProduct
  {
    // Construction
    // Common construction
    public GhVaUserElement(TbDbObjectId id)
    : base(id)
    {
    }

    public GhVaUserElement(Guid guid)
    : base(guid)
    {
    }

    public GhVaUserElement()
    {
    }


    // GhVaProduct: Allocation
    public override GhVaProduct Instantiate(TbDbObjectId id)
    {
      // Overrides the base factory so that an id is wrapped as a GhVaUserElement.
      return new GhVaUserElement(id);
    }

    static unsafe GhVaUserElement()
    {
      // Set once by the static constructor before the type is first used.
      Class = Module1.UserElementRxClass();
    }
  };
}
