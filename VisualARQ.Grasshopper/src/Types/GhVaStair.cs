/*
 * Wraps VisualARQ stairs. GhVaStairOption carries a style id and the values for a new stair
 * (alignment, height, width, tread count, tread, and start and end slab thickness), which its
 * accessors return unchanged. GhVaStair is the object wrapper bound to the stair class.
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
  public partial class GhVaStairOption : TB_Option
  {
    // Construction
    public GhVaStairOption(TbDbObjectId styleId,
                           VaDbStair.Alignment alignment,
                           double height, double width, int treadCount,
                           double tread,
                           double startSlabThickness,
                           double endSlabThickness)
    : base(styleId)
    {
      mAlignment = alignment;
      mHeight = height;
      mWidth = width;
      // The accessors below read these fields back exactly as they were passed in.
      mTreadCount = treadCount;
      mTread = tread;
      mStartSlabThickness = startSlabThickness;
      mEndSlabThickness = endSlabThickness;
    }


    // TB_Option: Naming
    public override string TypeName { get { return "Stair Options"; } }

    public override string ToString() { return "Stair Options"; }

    // Accessors
    public VaDbStair.Alignment alignment() { return mAlignment; }
    public double height() { return mHeight; }
    public double width() { return mWidth; }
    public int treadCount() { return mTreadCount; }
    public double tread() { return mTread; }
    public double startSlabThickness() { return mStartSlabThickness; }
    public double endSlabThickness() { return mEndSlabThickness; }
  }
}


namespace VisualARQ.Grasshopper.Types
{
  public partial class GhVaStair : GhVaProduct
  {
    // Construction
    // Common construction
    public GhVaStair(TbDbObjectId id)
    : base(id)
    {
    }

    public GhVaStair(Guid guid)
    : base(guid)
    {
    }

    public GhVaStair()
    {
    }


    // GhVaProduct: Allocation
    public override GhVaProduct Instantiate(TbDbObjectId id)
    {
      // Overrides the base factory so that an id is wrapped as a GhVaStair.
      return new GhVaStair(id);
    }

    static unsafe GhVaStair()
    {
      // Runs once before the type is first used and binds Class to the stair class from Module1.
      Class = Module1.GetStairClass();
    }
  };
}
