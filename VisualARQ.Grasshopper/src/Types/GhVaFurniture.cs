/*
 * Wraps VisualARQ furniture for Grasshopper. GhVaFurnitureOption stores a style id with a rotation
 * and a scale vector for creating furniture, and GhVaFurniture is the object wrapper bound to the
 * furniture class.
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
  public partial class GhVaFurnitureOption : TB_Option
  {
    // Construction
    public GhVaFurnitureOption(TbDbObjectId styleId,
                               double rotation,
                               Vector3d scale)
    : base(styleId)
    {
      mRotation = rotation;
      mScale = scale;
    }

    public GhVaFurnitureOption()
    {
      // The defaults mean no rotation and unit scale on all three axes.
      mRotation = 0.0;
      mScale = new Vector3d(1, 1, 1);
    }

    // TB_Option: Naming
    public override string TypeName { get { return "Furniture Options"; } }

    public override string ToString() { return "Furniture Options"; }

    // Accessors
    public double rotation() { return mRotation; }
    public Vector3d scale() { return mScale; }
  }
}


namespace VisualARQ.Grasshopper.Types
{
  public partial class GhVaFurniture : GhVaProduct
  {
    // Construction
    // Common construction
    public GhVaFurniture(TbDbObjectId id)
    : base(id)
    {
    }

    public GhVaFurniture(Guid guid)
    : base(guid)
    {
    }

    public GhVaFurniture()
    {
    }


    // GhVaProduct: Allocation
    public override GhVaProduct Instantiate(TbDbObjectId id)
    {
      // Overrides the base factory so that an id is wrapped in this same type.
      return new GhVaFurniture(id);
    }

    static unsafe GhVaFurniture()
    {
      // A static constructor runs once, before the first instance is made or a static member is
      // used, so Class is set before any furniture wrapper is used.
      Class = Module1.GetFurnitureClass();
    }
  };
}
