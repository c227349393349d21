/*
 * Reads a window options value and splits it into ten outputs: style, profile, three alignment
 * codes and an alignment offset, then opening side, aperture, max aperture and cut depth. The
 * first six are not set directly in this class's code. The window values at indices 6 to 9 are set
 * here.
 */
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowOptionComponents : VA_Component
    {
        #region Properties
        /// <summary>
        /// Shares its name and nickname with the obsolete deconstruct component but has its own id,
        /// so saved files can tell the two classes apart.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{9360A3B5-CCC7-49D5-A8C5-E258AA637B51}");
        public override GH_Exposure Exposure => GH_Exposure.secondary;
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowOptionDecompose");
        #endregion
        public GhVaWindowOptionComponents() : base("Deconstruct Window Options", "DeWindowOpts", "Deconstruct a window options into its constituent parts.", "VisualARQ", "06.Window")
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

            pManager.AddIntegerParameter("Opening Side", "Os", "Window opening side\n0=Left, 1=Right", GH_ParamAccess.item);
            pManager.AddNumberParameter("Aperture", "Ap", "Window aperture", GH_ParamAccess.item);
            pManager.AddNumberParameter("Max Aperture", "MAp", "Max window aperture", GH_ParamAccess.item);
            pManager.AddNumberParameter("Cut Depth", "Cd", "Window Cut depth", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaWindowOption option = null;
            // The input is read with DA.GetData directly; if that fails, the method returns with
            // no output set.
            if (!DA.GetData(0, ref option))
                return;
            // This call, given the window style type, is the only one here that can fill outputs 0
            // to 5.
            SetOpeningOptionOutputs<GhVaWindowStyle>(DA, option);
            // Opening side is an enum in the option and is cast to int for the integer output, so
            // 0 reads as Left and 1 as Right per the description.
            DA.SetData(6, (int)option.openingSide());
            SetDataNumber(DA, 7, option.aperture());
            SetDataNumber(DA, 8, option.maxAperture());
            SetDataNumber(DA, 9, option.cutDepth());
        }
        #endregion
    }
}
