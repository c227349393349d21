/*
 * Reads window options into nine outputs in an older layout. It has the same style, profile,
 * alignment, offset, opening side and aperture outputs as the current deconstruct component, but
 * puts elevation at index 8 in place of max aperture and cut depth. Its hidden exposure keeps it
 * off the toolbar, while its id lets existing definitions still load it.
 */
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowOptionComponents_OBSOLETE : VA_Component
    {
        #region Properties
        public override Guid ComponentGuid => new Guid("{24905054-68B3-408D-9888-93A6F0924C2C}");
        public override GH_Exposure Exposure => GH_Exposure.hidden;
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowOptionDecompose");
        #endregion
        public GhVaWindowOptionComponents_OBSOLETE() : base("Deconstruct Window Options", "DeWindowOpts", "Deconstruct a window options into its constituent parts.", "VisualARQ", "06.Window")
        {
        }
        #region Methods
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowOptionParam(), "Options", "O", "Window options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            
            pManager.AddParameter(new GhVaWindowStyleParam(), "Style", "S", "Window style", GH_ParamAccess.item);
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Window profile", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Vertical alignment", "Va", "Window vertical alignment\n0=Bottom, 1=Top", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Horizontal alignment", "Ha", "Window horizontal alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Insertion alignment", "Ia", "Window insertion alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item);
            pManager.AddNumberParameter("Alignment Offset", "Oa", "Insertion alignment offset", GH_ParamAccess.item);
            
            // Indices 6 to 8 here are opening side, aperture and elevation, so a wire taken from
            // index 8 of this component carries elevation, not max aperture.
            pManager.AddIntegerParameter("Opening Side", "Os", "Window opening side\n0=Left, 1=Right", GH_ParamAccess.item);
            pManager.AddNumberParameter("Aperture", "Ap", "Window aperture", GH_ParamAccess.item);
            pManager.AddNumberParameter("Elevation", "E", "Window elevation", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaWindowOption option = null;
            if (!DA.GetData(0, ref option))
                return;
            // Outputs 0 to 5 can be filled only by this shared call, with the window style as its
            // type argument.
            SetOpeningOptionOutputs<GhVaWindowStyle>(DA, option);
            DA.SetData(6, (int)option.openingSide());
            SetDataNumber(DA, 7, option.aperture());
            // Elevation comes from the option's elevation value, the same value the Window
            // component writes onto a new window.
            SetDataNumber(DA, 8, option.elevation());
        }
        #endregion
    }
}
