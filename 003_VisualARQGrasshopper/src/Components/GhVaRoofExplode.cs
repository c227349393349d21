#pragma warning disable 1591
#pragma warning disable 419

using System;
using System.Drawing;

using Rhino.Geometry;
using Rhino.DocObjects;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

using TbDb;
using VisualARQ.ObjectModel.Histories;
using VisualARQ;
using VisualARQ.RhinoSDK.Commands;
using Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Turns one roof into its slabs, output both as slab objects and as plain breps, so the
    /// results can be used without the slab types.
    /// </summary>
    public class GhVaRoofExplode : VA_BakeComponent
    {
        /// <summary>
        /// Initializes a new instance of the GhVaRoofExplode class.
        /// </summary>
        public GhVaRoofExplode() : base("Roof Explode", "RoofExp", "Explode a roof into its constituent slabs.", "VisualARQ", "11.Roof") { }

        /// <summary>
        /// Gets the unique ID for this component. Do not change this ID after release.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{807FB66D-9777-4B0A-B8AF-E1BAE6D1D040}");

        /// <summary>
        /// Gets the exposure level for this component.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.quinary;

        /// <summary>
        /// Registers all the input parameters for this component.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // Item access, so each incoming roof is exploded separately and its slabs come out as
            // one list.
            pManager.AddParameter(new GhVaRoofParam(), "Roof", "R", "Input roof", GH_ParamAccess.item);
        }

        /// <summary>
        /// Registers all the output parameters for this component.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // List outputs, because a single roof gives any number of slabs; index 0 holds slabs
            // and index 1 holds breps.
            pManager.AddParameter(new GhVaSlabParam(), "Slabs", "S", "Roof slabs", GH_ParamAccess.list);
            pManager.AddBrepParameter("Breps", "B", "Roof breps", GH_ParamAccess.list);
        }
        
        /// <summary>
        /// Gets the icon for this component.
        /// </summary>
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaRoofExplode");
    }
}
