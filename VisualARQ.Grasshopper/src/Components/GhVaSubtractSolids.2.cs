/*
 * Defines the component that creates a VisualARQ object by subtracting a list of breps from an
 * input object. It has no solving logic of its own. It hands the work to the shared routine in
 * GhVaAddSolids with the subtract operation.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaSubtractSolids : VA_BakeComponent
    {
        public GhVaSubtractSolids() : base("Subtract Solids", "SubSolid",
          "Creates a VisualARQ object by subtracting solids from an existing one.",
          "VisualARQ", "D.Generics")
        {
        }

        public override Guid ComponentGuid => new Guid("{4051C30F-731E-417A-A522-A3F8B672719C}");

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaProductParam(), "Object", "O", "VisualARQ Object", GH_ParamAccess.item);
            // List access lets several breps be subtracted from one object in a single solve.
            pManager.AddBrepParameter("Breps", "B", "BReps to subtract", GH_ParamAccess.list);
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaProductParam(), "Object", "O", "Resulting VisualARQ object", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            // Passes this component and its data access to the shared routine, with Subtract
            // chosen as the boolean operation type.
            GhVaAddSolids.SolveInstance(this, DA, TbDb.BoolOperType.Subtract);
        }

        protected override Bitmap Icon => Module1.drk("GhVaSubtractSolids");
    }
}
