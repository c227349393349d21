/*
 * Declares the component that cuts closed planar curves out of an existing roof and returns the
 * resulting roof. It takes one roof and a list of curves. All the work is handed to
 * GhVaRoofAdd.SolveInstance with the subtract operation, so both operations share one code path
 * that differs only in the BoolOperType passed.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Types.Transforms;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using System;
using System.Drawing;
using System.Windows.Forms;
using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Ext;
using Quavevia.Grasshopper.Ext.Attributes;
using TbDb;
using TbGh20;
using TbGh20.Params;
using TbGh20.Properties;
using TbGh20.Types;
using VisualARQ.Architecture;
using VisualARQ.Frames;
using VisualARQ.Grasshopper.Coers;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaRoofSubtract : VA_BakeComponent
    {
        // Constructor
        public GhVaRoofSubtract() : base("Roof Subtract Boundary", "RoofSub", "Create a roof subtracting a closed planar curve to an existing one.", "VisualARQ", "11.Roof") { }

        // Guid
        public override Guid ComponentGuid => new Guid("{5C05FA32-7417-4B3C-9DCB-82843376A02B}");

        // Register input params
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofParam(), "Roof", "R", "Input roof", GH_ParamAccess.item);
            // List access delivers every curve for the current roof together, so all of them are
            // handled in one call.
            pManager.AddCurveParameter("Curve", "C", "Boundary curve", GH_ParamAccess.list);
        }

        // Register output params
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofParam(), "Roof", "R", "Resulting roof", GH_ParamAccess.item);
        }

        // Solve instance
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            // Passing this component and DA lets the static method read these inputs and write
            // this output. BO_SUB selects subtraction.
            GhVaRoofAdd.SolveInstance(this, DA, BoolOperType.BO_SUB);
        }

        // Set icon
        protected override Bitmap Icon => Properties.Resources.GhVaRoofSubtract;
    }
}
