/*
 * Grasshopper component that splits a VisualARQ column into its reference plane and its column
 * options. SolveInstance reads the column from input 0 with GetDataProduct. It then writes the
 * plane from Plane() to output 0 and the value from Option() to output 1. Those indices follow the
 * order RegisterOutputParams adds the outputs, so changing one side means changing the other.
 */
using System;

using Grasshopper.Kernel;
using Rhino.Geometry;
using Rhino.Collections;
using Quavevia.Grasshopper;
using System.Drawing;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaColumnComponents : VA_Component
    {
        public override Guid ComponentGuid { get { return new Guid("a226b4cb-5205-4186-b431-2859b651dc37"); } }

        public GhVaColumnComponents()
          : base("Deconstruct Column", "DeColumn",
              "Deconstruct a column into its constituent parts.",
              "VisualARQ", "04.Column")
        {
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaColumnParam(), "Column", "C", "Input column", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddPlaneParameter("Position", "P", "Column reference plane", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaColumnOptionParam(), "Options", "O", "Column options", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaColumn gh_col = null; gh_col = null;
            // If GetDataProduct returns false, the method returns before any output is set.
            if (!GetDataProduct(DA, 0, out gh_col)) { return; }

            Plane plane = gh_col.Plane();
            SetDataPlane(DA, 0, plane);

            // Index 1 is Options because Position was registered first as index 0.
            SetDataOption(DA, 1, gh_col.Option());
        }
        protected override Bitmap Icon { get { return Module1.drk("GhVaColumnDecompose"); } }
    }
}
