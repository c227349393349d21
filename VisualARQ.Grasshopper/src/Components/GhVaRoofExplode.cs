#pragma warning disable 1591
#pragma warning disable 419

using System.Collections.Generic;
using System;
using System.Drawing;

using Rhino.Geometry;
using Rhino.DocObjects;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

using TbDb;
using VisualARQ;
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
        /// A slab for each plane of the roof, made in the document's kernel database, and each
        /// slab's solid.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaRoof roof = null;
            if (!GetDataProduct(DA, 0, ref roof) || roof.DbObject == null)
                return;
            var slabs = new List<GhVaProduct>();
            var breps = new List<Brep>();
            foreach (Tibo.DbObject slab in Tibo.Roofs.Explode(roof.DbObject))
            {
                slabs.Add(CreateVARQProduct(slab.Id));
                foreach (GeometryBase solid in Tibo.Shapes.Of(slab))
                    breps.Add(Brep.TryConvertBrep(solid));
            }
            SetDataProductList(DA, 0, slabs);
            DA.SetDataList(1, breps);
        }

        /// <summary>
        /// Gets the icon for this component.
        /// </summary>
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaRoofExplode");
    }
}
