/*
 * Splits an opening frame value back into its name, width and depth, the same three values Opening
 * Frame takes as inputs. When the frame input yields no data, nothing is output.
 */
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;
using System;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaOpeningFrameDecompose : VA_Component
    {
        #region Constructor

        public GhVaOpeningFrameDecompose()
            : base("Deconstruct Opening Frame", "DeOpeningFrame",
                "Deconstruct opening frame into its constituent parts.",
                "VisualARQ", "07.Opening")
        {
        }
        #endregion

        #region Properties
        public override Guid ComponentGuid
            => new Guid("{4E0E7095-68B7-4123-8CF4-0FA05A51D7E4}");

        public override GH_Exposure Exposure => GH_Exposure.quarternary | GH_Exposure.obscure;
        #endregion

        #region Methods
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaOpeningFrameParam(), "Frame", "F", "Input opening frame", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Frame name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Width", "W", "Frame width", GH_ParamAccess.item);
            pManager.AddNumberParameter("Depth", "D", "Frame depth", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaOpeningFrame frame = null;
            // GetDataComponent reports failure by returning false, and returning here leaves all
            // three outputs empty.
            if (!GetDataComponent(DA, 0, ref frame))
                return;
            // Output indices 0 to 2 follow the registration order in RegisterOutputParams.
            // Reordering one without the other mixes up the values.
            SetDataString(DA, 0, frame.Name);
            // The values are looked up by the names Width and Depth, with 0.0 passed as the
            // fallback, so each output always receives a number.
            SetDataNumber(DA, 1, frame.Value("Width", 0.0));
            SetDataNumber(DA, 2, frame.Value("Depth", 0.0));
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaOpeningFrameDecompose");

        #endregion
    }

}
