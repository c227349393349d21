/*
 * Defines the plan view options value as a partial TB_Option. It holds a title, a depth, a scale,
 * auto-update and boundary flags and a plan type, and it passes the style id to the base. The
 * fields are assigned only in the constructors shown here and are read through lowercase getters.
 */
using System;
using Quavevia.Grasshopper;
using System.Runtime.InteropServices;
namespace VisualARQ.Grasshopper.Types
{
  public partial class GhVaPlanViewOption : TB_Option
  {
    /// <summary>
    /// The two bool parameters are marshalled as one-byte values, matching the U1 return
    /// marshalling on their getters.
    /// </summary>
    public GhVaPlanViewOption(TbDbObjectId styleId, String title, double depth,
      double scale, [MarshalAs(UnmanagedType.U1)] bool autoUpdate, [MarshalAs(UnmanagedType.U1)] bool showBoundary,
      VaDbPlanView.PlanType planType)
    : base(styleId)
    {
      mTitle = title;
      mDepth = depth;
      mScale = scale;
      mAutoUpdate = autoUpdate;
      mShowBoundary = showBoundary;
      mPlanType = planType;
    }

    /// <summary>
    /// These defaults equal the input defaults of GhVaPlanViewOptionCreate. The style id is left to
    /// TB_Option's parameterless constructor.
    /// </summary>
    public GhVaPlanViewOption()
    {
      mTitle = "%<level.name>%";
      // -2 is the Unlimited code described on the creation component's Depth input.
      mDepth = -2.0;
      mScale = 1.0;
      mAutoUpdate = false;
      mShowBoundary = true;
      mPlanType = VaDbPlanView.PlanType.Floor;
    }

    public override String TypeName
    {
      get
      {
        return "Plan View Options";
      }
    }

    public override String ToString()
    {
      return "Plan View Options";
    }

    public String title()
    {
      return mTitle;
    }

    public double depth()
    {
      return mDepth;
    }

    public double scale()
    {
      return mScale;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool autoUpdate()
    {
      return mAutoUpdate;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool showBoundary()
    {
      return mShowBoundary;
    }

    public VaDbPlanView.PlanType planType()
    {
      return mPlanType;
    }
  }
}
