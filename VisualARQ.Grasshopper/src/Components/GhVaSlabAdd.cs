#pragma warning disable 1591
#pragma warning disable 419

using System;
using System.Linq;
using System.Drawing;

using Rhino.Geometry;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;

using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using TbDb;

namespace VisualARQ.Grasshopper.Components
{
    public partial class GhVaSlabAdd : VA_BakeComponent
    {
        /// <summary>
        /// Initializes a new instance of the GhVaSlabAdd class.
        /// </summary>
        public GhVaSlabAdd() : base("Slab Add Boundary", "SlabAdd", "Create a slab adding a closed planar curve to an existing one.", "VisualARQ", "10.Slab") { }

        /// <summary>
        /// Gets the unique ID for this component. Do not change this ID after release.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{80995756-4A16-4EFB-9559-4B201D70A55E}");

        /// <summary>
        /// Gets the exposure level for this component.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.quinary;
        
        /// <summary>
        /// Registers all the input parameters for this component.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // Slab input at index 0 and curve list at index 1. The shared solve routine reads
            // inputs by position, so this order must stay.
            pManager.AddParameter(new GhVaSlabParam(), "Slab", "S", "Input slab", GH_ParamAccess.item);
            pManager.AddCurveParameter("Curve", "C", "Boundary curve", GH_ParamAccess.list);
        }

        /// <summary>
        /// Registers all the output parameters for this component.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // A single resulting slab per input slab, whatever the number of curves.
            pManager.AddParameter(new GhVaSlabParam(), "Slab", "S", "Resulting slab", GH_ParamAccess.item);
        }

        /// <summary>
        /// This is the method that actually does the work.
        /// </summary>
        /// <param name="DA">The DA object is used to retrieve from inputs and store in outputs.</param>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            // Calls the static shared routine with Add; a subtract variant can pass
            // BoolOperType.Subtract to reuse it.
            SolveInstance(this, DA, BoolOperType.Add);
        }

        /// <summary>
        /// Gets the icon for this component.
        /// </summary>
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaSlabAdd");
    }
}
