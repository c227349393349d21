/*
 * Builds a window options value from nine inputs in the older layout, where elevation is given and
 * max aperture and cut depth are not. The style and profile inputs carry default objects and every
 * other input has a numeric default, so each input has a value even with nothing connected. The
 * result goes to the single options output through SetDataOption and can feed the Window component
 * or either deconstruct component.
 */
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowOptionCreate_OBSOLETE : VA_Component
    {
        #region Properties
        /// <summary>
        /// Hidden exposure keeps it off the toolbar, and the id lets definitions that use it still
        /// load.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{F26B4C29-2523-4836-A897-24B077AE6F02}");
        public override GH_Exposure Exposure => GH_Exposure.hidden;
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowOption");

        #endregion

        public GhVaWindowOptionCreate_OBSOLETE() : base("Window Options", "WindowOpts", "Create window options from atomic inputs.", "VisualARQ", "06.Window")
        {
        }

        #region Methods
        /// <summary>
        /// The options output is the only output, and it has the same parameter type that the
        /// Window component reads as input.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowOptionParam(), "Options", "O", "Resulting window options", GH_ParamAccess.item);
        }

        /// <summary>
        /// The inputs are the outputs of the obsolete Deconstruct Window Options, with the defaults
        /// of Window Options.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            var iStyle = new GhVaWindowStyleParam();
            // SetPersistentData gives the style and profile inputs one default object each, so
            // both have a value without a wire.
            iStyle.SetPersistentData(new GhVaWindowStyle());
            pManager.AddParameter(iStyle, "Style", "S", "Window style", GH_ParamAccess.item);
            var iProfile = new VA_ProfileParam();
            iProfile.SetPersistentData(new VA_Profile());
            pManager.AddParameter(iProfile, "Profile", "P", "Window profile", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Vertical alignment", "Va", "Window vertical alignment\n0=Bottom, 1=Top", GH_ParamAccess.item, 0);
            // Horizontal and insertion alignment default to 1, which the descriptions give as
            // Center; the other codes default to 0.
            pManager.AddIntegerParameter("Horizontal alignment", "Ha", "Window horizontal alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item, 1);
            pManager.AddIntegerParameter("Insertion alignment", "Ia", "Window insertion alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item, 1);
            pManager.AddNumberParameter("Alignment Offset", "Oa", "Insertion alignment offset", GH_ParamAccess.item, 0.0);
            pManager.AddIntegerParameter("Opening Side", "Os", "Window opening side\n0=Left, 1=Right", GH_ParamAccess.item, 0);
            pManager.AddNumberParameter("Aperture", "Ap", "Window aperture", GH_ParamAccess.item, 0.0);
            pManager.AddNumberParameter("Elevation", "E", "Window elevation", GH_ParamAccess.item, 0.0);
        }

        /// <summary>
        /// Builds the options from the inputs, with an elevation in place of the max aperture and cut
        /// depth (left at zero).
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaWindowStyle style = null;
            VA_Profile profile = null;
            // The locals start at the same values as the registered defaults, and each is
            // overwritten when its DA.GetData call succeeds.
            int verticalAlignment = 0, horizontalAlignment = 1, insertAlignment = 1, openingSide = 0;
            double alignmentOffset = 0, aperture = 0, elevation = 0;
            if (!GetDataStyle(DA, 0, ref style) || !DA.GetData(1, ref profile) || !DA.GetData(2, ref verticalAlignment) || !DA.GetData(3, ref horizontalAlignment) ||
                !DA.GetData(4, ref insertAlignment) || !DA.GetData(5, ref alignmentOffset) || !DA.GetData(6, ref openingSide) || !DA.GetData(7, ref aperture) ||
                !DA.GetData(8, ref elevation))
                return;
            // The integer inputs are cast straight to the VaDbOpening enums, and a C# enum cast
            // keeps any integer, so a code outside the listed values reaches the option unchanged.
            // With all defaults, the option is Bottom, Center, Center, offset 0, Left, aperture 0
            // and elevation 0, followed by the two zero arguments.
            SetDataOption(DA, 0, new GhVaWindowOption(style.Id, profile.Id, (VaDbOpening.VerticalAlignment)verticalAlignment, (VaDbOpening.HorizontalAlignment)horizontalAlignment,
                (VaDbOpening.Alignment)insertAlignment, alignmentOffset, (VaDbOpening.OpeningSide)openingSide, aperture, elevation, 0.0, 0.0));
        }
        #endregion
    }
}
