/*
 * Defines the plan view options value and the plan view object wrapper. GhVaPlanViewOption passes
 * a style id to its TB_Option base. It keeps title, depth, scale, auto update, boundary visibility
 * and plan type in fields that the plan view components read through lowercase accessors when
 * baking or deconstructing. GhVaPlanView is a GhVaProduct whose static constructor sets the shared
 * Class before its first instance is created or any static member is used.
 */
namespace VisualARQ.Grasshopper.Types
{
    using System;
    using System.Runtime.InteropServices;
    using global::Grasshopper.Kernel;
    using Quavevia;
    using TB = Quavevia;
    using Quavevia.Grasshopper;
    using VisualARQ.Grasshopper.Parameters;
    using Rhino;
    using Rhino.Geometry;

    /// <summary>
    /// Retrieves or stores the data specific to the Options object.
    /// </summary>
    public class GhVaPlanViewOption : TB_Option
    {
        #region Constructor
        /// <summary>
        /// Takes every field explicitly, with no range checks; the two booleans are marshalled as
        /// one-byte values.
        /// </summary>
        public GhVaPlanViewOption(TbDbObjectId styleId, String title, double depth, double scale, [MarshalAs(UnmanagedType.U1)] bool autoUpdate, [MarshalAs(UnmanagedType.U1)] bool showBoundary, VisualARQ.VaDbPlanView.PlanType planType) : base(styleId)
        {
            mTitle = title;
            mDepth = depth;
            mScale = scale;
            mAutoUpdate = autoUpdate;
            mShowBoundary = showBoundary;
            mPlanType = planType;
        }
       
        /// <summary>
        /// The defaults are depth -2, scale 1, auto update off, boundary shown and the
        /// Architectural plan type. The title is stored as the literal string shown and passed on
        /// unchanged.
        /// </summary>
        public GhVaPlanViewOption() : base()
        {
            mTitle = "%<level.name>%";
            mDepth = -2;
            mScale = 1;
            mAutoUpdate = false;
            mShowBoundary = true;
            mPlanType = VisualARQ.VaDbPlanView.PlanType.Architectural;
        }
        #endregion

        public override string TypeName => "Plan View Options";
        /// <summary>
        /// Returns the fixed type label rather than any field value.
        /// </summary>
        public override string ToString() { return "Plan View Options"; }

        #region Instance Properties/Methods
        public String title() { return mTitle; }
        public double depth() { return mDepth; }
        public double scale() { return mScale; }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool autoUpdate() { return mAutoUpdate; }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool showBoundary() { return mShowBoundary; }
        public VisualARQ.VaDbPlanView.PlanType planType() { return mPlanType; }
        #endregion
    }

    #region PlanView
    /// <summary>
    /// Retrieves or stores the data specific to the element object.
    /// </summary>
    public class GhVaPlanView : GhVaProduct
    {
        #region Constructors
        public GhVaPlanView(TbDbObjectId id) : base(id) { }
        public GhVaPlanView(Guid guid) : base(guid) { }
        public GhVaPlanView() { }
        #endregion

        #region GhVaProduct specific methods
        /// <summary>
        /// Returns a new GhVaPlanView for the id, so rebuilding from an id keeps the plan view
        /// type.
        /// </summary>
        public override GhVaProduct Instantiate(TbDbObjectId id) { return new GhVaPlanView(id); }
        #endregion

        static unsafe GhVaPlanView()
        {
            // Class is set once for the type, from the value Module1.eas() returns.
            Class = Module1.eas();
        }
    }
    #endregion
}
