/*
 * Wraps VisualARQ roofs. GhVaRoofOption groups the settings for a new roof: a style id, roof type,
 * edge cut, one or more slopes, a direction, a top height and an alignment. GhVaRoof is the object
 * wrapper, derived from GhVaHost and bound to the roof class.
 */
using System;
using System.Collections.Generic;

using Rhino.Geometry;

using VisualARQ;

using Quavevia.Grasshopper;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;

using VisualARQ.Grasshopper.Types;


namespace VisualARQ.Grasshopper.Types
{
  public partial class GhVaRoofOption : TB_Option, IDisposable
  {
    public GhVaRoofOption(TbDbObjectId styleId,
                          VaDbRoof.RoofType type, VaDbSlabStyle.EdgeCutType edgeCut,
                          List<double> slopes, Vector3d direction,
                          double topHeight, VaDbSlab.Alignment alignment)
    : base(styleId)
    {
      mType = type;
      mEdgeCut = edgeCut;
      mDirection = direction;
      mTopHeight = topHeight;
      mAlignment = alignment;
      // Copies the caller's list, so later changes to that list don't reach the option; a null
      // list makes this constructor throw.
      mSlopes = new List<double>(slopes);
    }

    public GhVaRoofOption(TbDbObjectId styleId,
                          VaDbRoof.RoofType type, VaDbSlabStyle.EdgeCutType edgeCut,
                          double slope, Vector3d direction,
                          double topHeight, VaDbSlab.Alignment alignment)
    : base(styleId)
    {
      mType = type;
      mEdgeCut = edgeCut;
      mDirection = direction;
      mTopHeight = topHeight;
      mAlignment = alignment;
      // In the single-slope form the slope becomes a one-element list, so slopes() returns a list
      // from both constructors.
      mSlopes = new List<double>();
      mSlopes.Add(slope);
    }


    public GhVaRoofOption()
    {
      // The defaults are a flat roof with EdgeDirection cuts, a top height of 0, one slope of 0.3
      // and a direction along +X.
      mType = VaDbRoof.RoofType.Flat;
      mEdgeCut = VaDbSlabStyle.EdgeCutType.EdgeDirection;
      mTopHeight = 0.0;
      mSlopes = new List<double>();
      mSlopes.Add(0.3);
      mDirection = new Vector3d(1,0,0);
    }

    // Destruction
    public override void Dispose()
    {
      // Disposes the slope list only when it implements IDisposable; otherwise nothing is
      // released.
      var disposableSlopes = mSlopes as IDisposable;
      if (disposableSlopes != null)
        disposableSlopes.Dispose();
    }

    // TB_Option: Naming
    public override string TypeName { get { return "Roof Options"; } }

    public override string ToString() { return "Roof Options"; }

    // Accessors
    public VaDbRoof.RoofType type() { return mType; }
    public VaDbSlabStyle.EdgeCutType edgeCut() { return mEdgeCut; }
    /// <summary>
    /// Returns the stored list itself, not a copy, so edits made by the caller change the option.
    /// </summary>
    public List<double> slopes() { return mSlopes; }
    public Vector3d direction() { return mDirection; }
    public double topHeight() { return mTopHeight; }
    public VaDbSlab.Alignment alignment() { return mAlignment; }
  }
}


namespace VisualARQ.Grasshopper.Types
{
  public partial class GhVaRoof : GhVaHost
  {
    // Construction
    // Common construction
    public GhVaRoof(TbDbObjectId id)
    : base(id)
    {
    }

    public GhVaRoof(Guid guid)
    : base(guid)
    {
    }

    public GhVaRoof()
    {
    }


    // GhVaProduct: Allocation
    public override GhVaProduct Instantiate(TbDbObjectId id)
    {
      return new GhVaRoof(id);
    }

    static unsafe GhVaRoof()
    {
      // Runs once before the type is first used and sets Class from Module1's roof class.
      Class = Module1.RoofClass();
    }
  };
}
