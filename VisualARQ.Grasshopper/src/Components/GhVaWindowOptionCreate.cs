/*
 * Gathers a window style, a profile, three alignment choices, an offset, an opening side and three
 * aperture and depth numbers into one window options value. Inputs are registered at fixed indices
 * 0 to 9, and SolveInstance reads each one back by the same index. Adding or reordering an input
 * therefore means updating the pManager[n] lookups during registration, the GetData indices, and
 * the argument order of the GhVaWindowOption constructor together. Integer choices are cast to
 * VaDbOpening enums when the options are built.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using Quavevia.Grasshopper;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowOptionCreate : VA_Component
    {
        public GhVaWindowOptionCreate() : base ("Window Options", "WindowOpts", "Create window options from atomic inputs.", "VisualARQ", "06.Window")
        {
        }

        #region properties
        public override Guid ComponentGuid => new Guid("{1DD54A8D-C2F7-4BE7-B7CD-DD28C24DDD49}");
        
        public override GH_Exposure Exposure => GH_Exposure.primary;
        #endregion

        #region inputs/output
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            var iStyle = new GhVaWindowStyleParam();
            // A default GhVaWindowStyle is stored as persistent data, so the style input never
            // arrives empty.
            iStyle.SetPersistentData(new GhVaWindowStyle());
            pManager.AddParameter(iStyle, "Style", "S", "Window style", GH_ParamAccess.item);
            var iProfile = new VA_ProfileParam();
            // An empty VA_Profile is the default, so the solve still runs with no profile
            // connected.
            iProfile.SetPersistentData(new VA_Profile());
            pManager.AddParameter(iProfile, "Profile", "P", "Window profile", GH_ParamAccess.item);
            
            // The default 0 selects Bottom.
            AddEnumParameter(pManager, "Vertical alignment", "Va", "Window vertical alignment\n0=Bottom, 1=Top", GH_ParamAccess.item, 0);
            // pManager[2] is the parameter just added, and the named values with icons are
            // attached only when it is a Param_Enum.
            if (pManager[2] is Quavevia.Grasshopper.Param_Enum iVerAlign)
            {
                iVerAlign.AddNamedValue("Bottom", 0, Module1.GetResourceBitmap("GhVaOpeningAlignVerBottom"));
                iVerAlign.AddNamedValue("Top", 1, Module1.GetResourceBitmap("GhVaOpeningAlignVerTop"));
            }
            // The default 1 selects Center.
            AddEnumParameter(pManager, "Horizontal alignment", "Ha", "Window horizontal alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item, 1);
            if (pManager[3] is Quavevia.Grasshopper.Param_Enum iHorAlign)
            {
                iHorAlign.AddNamedValue("Left", 0, Module1.GetResourceBitmap("GhVaOpeningAlignHorLeft"));
                iHorAlign.AddNamedValue("Center", 1, Module1.GetResourceBitmap("GhVaOpeningAlignHorCenter"));
                iHorAlign.AddNamedValue("Right", 2, Module1.GetResourceBitmap("GhVaOpeningAlignHorRight"));
            }
            // The default 1 selects Center.
            AddEnumParameter(pManager, "Insertion alignment", "Ia", "Window insertion alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item, 1);
            if (pManager[4] is Quavevia.Grasshopper.Param_Enum iInsertAlign)
            {
                iInsertAlign.AddNamedValue("Interior", 0, Module1.GetResourceBitmap("GhVaOpeningAlignInsertInterior"));
                iInsertAlign.AddNamedValue("Center", 1, Module1.GetResourceBitmap("GhVaOpeningAlignInsertCenter"));
                iInsertAlign.AddNamedValue("Exterior", 2, Module1.GetResourceBitmap("GhVaOpeningAlignInsertExterior"));
            }
            pManager.AddNumberParameter("Alignment Offset", "Oa", "Insertion alignment offset", GH_ParamAccess.item, 0);
            
            // Opening side is a plain integer parameter with named values, so it gets no icons.
            pManager.AddIntegerParameter("Opening Side", "Os", "Window opening side\n0=Left, 1=Right", GH_ParamAccess.item, 0);
            if (pManager[6] is Param_Integer iSide)
            {
                iSide.AddNamedValue("Left", 0);
                iSide.AddNamedValue("Right", 1);
            }
            
            // Aperture, max aperture and cut depth all default to 0.
            pManager.AddNumberParameter("Aperture", "Ap", "Window aperture", GH_ParamAccess.item, 0);
            pManager.AddNumberParameter("Max Aperture", "MAp", "Max window aperture", GH_ParamAccess.item, 0);
            pManager.AddNumberParameter("Cut Depth", "Cd", "Window Cut depth", GH_ParamAccess.item, 0);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowOptionParam(), "Options", "O", "Resulting window options", GH_ParamAccess.item);
        }
        #endregion
        /// <summary>
        /// Builds the options from the inputs; windows made with them take the style's profile
        /// when the profile is empty.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaWindowStyle style = null;
            VA_Profile profile = null;
            // These starting values match the input defaults, and each successful GetData
            // overwrites them.
            int verticalAlignment = 0, horizontalAlignment = 1, insertAlignment = 1, openingSide = 0;
            double alignmentOffset = 0, aperture = 0, maxAperture = 0, cutDepth = 0;
            // The || chain stops at the first read that fails and returns, leaving the output
            // unset. Index 0 goes through GetDataStyle rather than DA.GetData.
            if (!GetDataStyle(DA, 0, ref style) || !DA.GetData(1, ref profile) || !DA.GetData(2, ref verticalAlignment) || !DA.GetData(3, ref horizontalAlignment) ||
                !DA.GetData(4, ref insertAlignment) || !DA.GetData(5, ref alignmentOffset) || !DA.GetData(6, ref openingSide) || !DA.GetData(7, ref aperture) ||
                !DA.GetData(8, ref maxAperture) || !DA.GetData(9, ref cutDepth))
                return;
            // The options keep only the Ids of the style and profile. Each integer is cast
            // straight to its VaDbOpening enum, so the numbers listed in the input descriptions
            // must stay in step with those enums. The fixed 0.0 fills the argument between
            // aperture and max aperture, which has no input here.
            SetDataOption(DA, 0, new GhVaWindowOption(style.Id, profile.Id, (VaDbOpening.VerticalAlignment)verticalAlignment, (VaDbOpening.HorizontalAlignment)horizontalAlignment,
                (VaDbOpening.Alignment)insertAlignment, alignmentOffset, (VaDbOpening.OpeningSide)openingSide, aperture, 0.0, maxAperture, cutDepth));
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowOption");
    }
}
