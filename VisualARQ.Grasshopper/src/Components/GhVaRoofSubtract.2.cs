/*
 * Declares a Grasshopper component that takes a roof and a list of boundary curves and outputs a
 * resulting roof. Its solve does no work of its own: it hands the call to GhVaRoofAdd's static
 * SolveInstance with a difference operation. Roof subtraction therefore shares one routine with
 * the roof add component, and only the Boolean type passed in differs.
 */
using System;
using Grasshopper.Kernel;
using Rhino.Geometry;
using TbDb;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaRoofSubtract : VA_BakeComponent
    {
        public GhVaRoofSubtract() :
            base("Roof Subtract Boundary", "RoofSub", "Create a roof subtracting a closed planar curve to an existing one.", "VisualARQ", "11.Roof") { }

        public override System.Guid ComponentGuid => new System.Guid("{5C05FA32-7417-4B3C-9DCB-82843376A02B}");

        protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaRoofSubtract;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofParam(), "Roof", "R", "Input roof", GH_ParamAccess.item);
            pManager.AddCurveParameter("Curve", "C", "Boundary curve", GH_ParamAccess.list);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofParam(), "Roof", "R", "Resulting roof", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            // Passing this and DA lets the shared static routine read and write this component's
            // own inputs and outputs.
            GhVaRoofAdd.SolveInstance(this, DA, BoolOperType.DIFFERENCE);
        }
    }
}
