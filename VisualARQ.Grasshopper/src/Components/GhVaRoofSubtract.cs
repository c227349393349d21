#pragma warning disable 1591
#pragma warning disable 419

using System;
using System.Linq;
using System.Drawing;

using Rhino.Geometry;
using Rhino.DocObjects;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

using TbDb;
namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Removes closed planar curves from a roof's boundary. It shares its solve routine with the
    /// Roof Add component.
    /// </summary>
    public class GhVaRoofSubtract : VA_BakeComponent
    {
        /// <summary>
        /// Initializes a new instance of the GhVaRoofSubtract class.
        /// </summary>
        public GhVaRoofSubtract() : base("Roof Subtract Boundary", "RoofSub", "Create a roof subtracting a closed planar curve to an existing one.", "VisualARQ", "11.Roof") { }

        /// <summary>
        /// Gets the unique ID for this component. Do not change this ID after release.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{5C05FA32-7417-4B3C-9DCB-82843376A02B}");

        /// <summary>
        /// Gets the exposure level for this component.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.quinary;

        /// <summary>
        /// Registers all the input parameters for this component.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofParam(), "Roof", "R", "Input roof", GH_ParamAccess.item);
            // List access lets several boundary curves be subtracted from one roof in a single
            // solve.
            pManager.AddCurveParameter("Curve", "C", "Boundary curve", GH_ParamAccess.list);
        }

        /// <summary>
        /// Registers all the output parameters for this component.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofParam(), "Roof", "R", "Resulting roof", GH_ParamAccess.item);
        }

        /// <summary>
        /// This is the method that actually does the work.
        /// </summary>
        /// <param name="DA">The DA object is used to retrieve from inputs and store in outputs.</param>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            // All the work happens in GhVaRoofAdd.SolveInstance; only the operation type differs
            // from adding a boundary.
            GhVaRoofAdd.SolveInstance(this, DA, BoolOperType.Subtract);
        }
        
        /// <summary>
        /// Gets the icon for this component.
        /// </summary>
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaRoofSubtract");
    }
}
