/*
 * Splits a column coating into its name and thickness, the two values the Column Coating component
 * takes as inputs. The coating is read through GetDataComponent, and a failed read leaves both
 * outputs empty.
 */
using System;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaCoatingDecompose : VA_Component
    {
        public GhVaCoatingDecompose() : base("Deconstruct Column Coating", "DeCoating", "Deconstruct a column coating into its constituent parts.", "VisualARQ", "04.Column")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{0BEFF4F9-9403-42EC-AEAE-13B385EE5F00}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.quarternary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCoatingParam(), "Coating", "C", "Input column coating", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // The outputs follow the order of Column Coating's inputs, Name then Thickness, so the
            // two chain directly.
            pManager.AddTextParameter("Name",  "N",  "Coating name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Thickness",  "T",  "Coating thickness", GH_ParamAccess.item);
        }


        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaCoating coating = null;
            if (!GetDataComponent(DA, 0, ref coating))
                return;
            SetDataString(DA, 0, coating.Name);
            // 0.0 is passed as the default for the lookup of the Thickness key, so a coating
            // without that value reports 0.
            SetDataNumber(DA, 1, coating.Value("Thickness", 0.0));
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaCoatingDecompose");
    }
}
