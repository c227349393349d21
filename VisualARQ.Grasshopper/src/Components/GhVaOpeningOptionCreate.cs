/*
 * Builds an opening options value from a style, a profile, three integer alignment codes, an
 * alignment offset and an elevation, keeping only the ids of the style and profile. Input
 * registration and solving are static methods that take the component as a parameter, so the
 * obsolete Opening Options component reuses both unchanged, and any change here changes both
 * components. Every input has a default, so the component solves even with nothing connected.
 */
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;
using System;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaOpeningOptionCreate : VA_Component
    {
        #region Constructor

        public GhVaOpeningOptionCreate()
            : base("Opening Options", "OpeningOpts",
                "Create opening options from atomic inputs.",
                "VisualARQ", "07.Opening")
        {
        }
        #endregion

        #region Properties
        public override Guid ComponentGuid
            => new Guid("{F95C0DAA-7F6A-4068-9235-4FB1098EB632}");

        public override GH_Exposure Exposure => GH_Exposure.primary;
        #endregion

        #region Methods

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaOpeningOptionParam(), "Options", "O", "Resulting opening options", GH_ParamAccess.item);
        }

        /// <summary>
        /// The inputs are the outputs of Deconstruct Opening Options, each with a default: the
        /// default style with its own profile, at the bottom, centred on the point and in the host,
        /// with no offset and no elevation.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            RegisterOptionInputs(pManager);
        }

        /// <summary>
        /// The order in which inputs are added here fixes the indices 0 to 6 that SolveOption
        /// reads, so the two must be kept in step.
        /// </summary>
        internal static void RegisterOptionInputs(GH_InputParamManager pManager)
        {
            var styleParam = new GhVaOpeningStyleParam();
            styleParam.SetPersistentData(new GhVaOpeningStyle());
            pManager.AddParameter(styleParam, "Style", "S", "Opening style", GH_ParamAccess.item);
            var profileParam = new VA_ProfileParam();
            profileParam.SetPersistentData(new VA_Profile());
            pManager.AddParameter(profileParam, "Profile", "P", "Opening profile", GH_ParamAccess.item);
            // The integer defaults 0, 1 and 1 match the locals in SolveOption: bottom, centre and
            // centre by the codes in the descriptions.
            pManager.AddIntegerParameter("Vertical alignment", "Va", "Opening vertical alignment\n0=Bottom, 1=Top", GH_ParamAccess.item, 0);
            pManager.AddIntegerParameter("Horizontal alignment", "Ha", "Opening horizontal alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item, 1);
            pManager.AddIntegerParameter("Insertion alignment", "Ia", "Opening insertion alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item, 1);
            pManager.AddNumberParameter("Alignment Offset", "Oa", "Insertion alignment offset", GH_ParamAccess.item, 0.0);
            pManager.AddNumberParameter("Elevation", "E", "Opening elevation", GH_ParamAccess.item, 0.0);
        }

        /// <summary>
        /// The empty style stands for the default one and the empty profile for the style's own;
        /// the codes are kept as given.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            SolveOption(this, DA);
        }

        internal static void SolveOption(VA_Component component, IGH_DataAccess DA)
        {
            GhVaOpeningStyle style = null;
            VA_Profile profile = null;
            // Variables passed by ref must be definitely assigned, so the locals are given values.
            // These repeat the registered defaults, but if any read fails the method returns
            // before using them.
            int verticalAlignment = 0, horizontalAlignment = 1, insertAlignment = 1;
            double alignmentOffset = 0, elevation = 0;
            // The || chain stops at the first input that yields no data, and the method then
            // returns with no output. The style goes through the component's GetDataStyle helper
            // rather than plain GetData.
            if (!component.GetDataStyle(DA, 0, ref style) || !DA.GetData(1, ref profile) || !DA.GetData(2, ref verticalAlignment) || !DA.GetData(3, ref horizontalAlignment) ||
                !DA.GetData(4, ref insertAlignment) || !DA.GetData(5, ref alignmentOffset) || !DA.GetData(6, ref elevation))
                return;
            // A C# cast from int to an enum keeps any value. For example, Ha = 2 gives
            // HorizontalAlignment 2, Right by the input's description, and Ha = 7 gives 7 as it
            // is.
            component.SetDataOption(DA, 0, new GhVaOpeningOption(style.Id, profile.Id, (VaDbOpening.VerticalAlignment)verticalAlignment,
                (VaDbOpening.HorizontalAlignment)horizontalAlignment, (VaDbOpening.Alignment)insertAlignment, alignmentOffset, elevation));
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaOpeningOption");

        #endregion
    }
}
