/*
 * Takes a window style and fans it out to nine outputs that mirror the inputs of Window Style,
 * from name through leaf alignment. The style is read through GetDataStyle. Filling the outputs is
 * left to the inherited SetDoorWindowStyleOutputs, which gets the data access and the style, so
 * the output order registered here must match what that method writes.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

using Quavevia.Grasshopper;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
      public class GhVaWindowStyleDecompose : VA_Component
    {
        public GhVaWindowStyleDecompose() : base("Deconstruct Window Style", "DeWindowSty", "Deconstruct a window style into its constituent parts.", "VisualARQ", "06.Window")
        {
        }

        #region properties
        public override Guid ComponentGuid => new Guid("{CC8BFD52-B09A-4BA4-B79C-7CD51BBF311D}");
        
        public override GH_Exposure Exposure => GH_Exposure.quarternary;
        #endregion

        #region inputs/output
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowStyleParam(), "Style", "S", "Input window style", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Window style name", GH_ParamAccess.item);
            // The components come out as a list holding frames, stops, leaves and sills mixed
            // together.
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Window style components\n(Frame, Stop, Leaf and Sill components)", GH_ParamAccess.list);
            pManager.AddIntegerParameter("Type", "T", "Window type\n0=Swing, 1=Sliding, 2=Awning, 3=Hopper, 4=Hung", GH_ParamAccess.item);
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Window style profile", GH_ParamAccess.item);
            pManager.AddParameter(new VA_ProfileParam(), "Sizes", "S", "Window style profile sizes", GH_ParamAccess.list);
            pManager.AddParameter(new TB_BlockParam(), "Model Block", "Mb", "Window style block model view", GH_ParamAccess.item);
            pManager.AddParameter(new TB_BlockParam(), "Plan Block", "Pb", "Window style block plan view", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Host types", "HT", "Valid host types", GH_ParamAccess.list);
            pManager.AddIntegerParameter("Alignment", "A", "Leaves Alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item);
        }
        #endregion
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaWindowStyle style = null;
            // A style whose kernel object isn't loaded returns here and leaves all nine outputs
            // empty.
            if (!GetDataStyle(DA, 0, ref style) || !style.IsObjectLoaded)
                return;
            // This is the same helper a door style deconstructor could share, since it takes only
            // the data access and the style.
            SetDoorWindowStyleOutputs(DA, style);
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowStyleDecompose");
    }
}
