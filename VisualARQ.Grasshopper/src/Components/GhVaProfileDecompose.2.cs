/*
 * Declares the component that breaks a profile into its name, a surface and its curves. It reads
 * one profile item. Its outputs are Name (0, text), Surface (1) and Curves (2).
 */
using System;
using System.Drawing;

using Grasshopper.Kernel;
using Rhino.Geometry;
using Rhino.Collections;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaProfileDecompose : VA_Component
    {
        public override Guid ComponentGuid { get { return new Guid("a79d3d00-f2c4-4232-b0c4-347ea67709f1"); } }

        public GhVaProfileDecompose()
          : base("Decompose Profile", "DeProf",
              "Deconstruct a profile into its constituent curves.",
              "VisualARQ", "C.Profile")
        {
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Input profile", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Profile name", GH_ParamAccess.item);
            pManager.AddSurfaceParameter("Surface", "S", "Profile surface", GH_ParamAccess.item);
            // Curves uses list access, so a single profile can produce several curves on one
            // branch.
            pManager.AddCurveParameter("Curves", "C", "Profile curves", GH_ParamAccess.list);
        }

        protected override Bitmap Icon { get { return Module1.drk("GhVaProfileDecompose"); } }
    }
}
