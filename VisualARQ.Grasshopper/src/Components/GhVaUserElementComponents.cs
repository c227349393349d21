/*
 * Splits a user element into its reference plane and its options. SolveInstance reads the element
 * through GetDataProduct and stops with no outputs when that fails. Otherwise it writes
 * element.Plane() to output 0 and element.Option() to output 1.
 */
using System;
using System.Drawing;

using Rhino.Geometry;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaUserElementComponents : VA_Component
    {
        public GhVaUserElementComponents() : base("Deconstruct Element", "DeElement",
            "Deconstruct a element into its constituent parts.",
            "VisualARQ", "12.Element") { }

        public override Guid ComponentGuid => new Guid("{23458E23-DCF4-4BFB-9639-3428D81F3D3E}");
        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaUserElementParam(), "Element", "E", "Input element", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddPlaneParameter("Position", "P", "Element reference plane", GH_ParamAccess.item);
            // The options go out as a GhVaUserElementOptionParam, which is hidden from the toolbar
            // but still works as an output here.
            pManager.AddParameter(new GhVaUserElementOptionParam(), "Options", "O", "Element options", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaUserElement element = null;
            // Nothing is written when no element arrives, so both outputs get no data for that
            // solve.
            if (!GetDataProduct(DA, 0, ref element)) return;
            
            var p = element.Plane();

            SetDataPlane(DA, 0, p);
            SetDataOption(DA, 1, element.Option());
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaUserElementDecompose");
    }
}
