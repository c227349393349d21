/*
 * Declares a Grasshopper component that takes a roof and a list of boundary curves and outputs one
 * resulting roof. Its SolveInstance passes the work to the shared three-argument SolveInstance of
 * VA_BakeComponent, choosing the union operation.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Drawing;
    using System.Linq;

    using global::Grasshopper.Kernel;
    using TbDb;
    using VisualARQ.Grasshopper.Parameters;

    public class GhVaRoofAdd : VA_BakeComponent
    {
        public GhVaRoofAdd()
          : base("Roof Add Boundary", "RoofAdd", "Create a roof adding a closed planar curve to an existing one.", "VisualARQ", "11.Roof")
        {
        }

        public override Guid ComponentGuid
          => new Guid("{AB5DC6A5-7C55-41FE-98E7-666769798B9F}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofParam(), "Roof", "R", "Input roof", GH_ParamAccess.item);
            // List access lets several boundary curves reach one solution together.
            pManager.AddCurveParameter("Curve", "C", "Boundary curve", GH_ParamAccess.list);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofParam(), "Roof", "R", "Resulting roof", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            // The three-argument overload receives this component, the data access and
            // BoolOperType.Union; Union is the choice that makes this component add boundaries to
            // the roof.
            SolveInstance(this, DA, BoolOperType.Union);
        }

        protected override Bitmap Icon
          => Properties.Resources.GhVaRoofAdd;
    }
}
