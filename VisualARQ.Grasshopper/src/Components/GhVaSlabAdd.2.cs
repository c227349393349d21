/*
 * Declares a Grasshopper component that takes a slab and a list of boundary curves and outputs a
 * resulting slab. Its solve calls a static SolveInstance overload of the same class with a union
 * operation. This follows the same pattern the roof subtract component uses with a difference
 * operation.
 */
using System;
using Grasshopper.Kernel;
using Rhino.Geometry;
using TbDb;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public partial class GhVaSlabAdd : VA_BakeComponent
    {
        public GhVaSlabAdd() : base("Slab Add Boundary", "SlabAdd", "Create a slab adding a closed planar curve to an existing one.", "VisualARQ", "10.Slab") { }

        public override System.Guid ComponentGuid => new System.Guid("{80995756-4A16-4EFB-9559-4B201D70A55E}");

        protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaSlabAdd;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSlabParam(), "Slab", "S", "Input slab", GH_ParamAccess.item);
            // List access lets several boundary curves be combined with the slab in a single
            // solve.
            pManager.AddCurveParameter("Curve", "C", "Boundary curve", GH_ParamAccess.list);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSlabParam(), "Slab", "S", "Resulting slab", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            // Because the call has three arguments, it resolves to the static overload rather than
            // recursing into this one-argument override.
            SolveInstance(this, DA, BoolOperType.UNION);
        }
    }
}
