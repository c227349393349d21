#pragma warning disable 1591
#pragma warning disable 419

using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

using Rhino.Geometry;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Splits a roof into its base surfaces, boundary curve and options. Each output is written
    /// only when the roof supplies it, so a missing part leaves that output empty rather than
    /// failing the solve.
    /// </summary>
    public class GhVaRoofComponents : VA_Component
    {
        /// <summary>
        /// Initializes a new instance of the GhVaRoofComponents class.
        /// </summary>
        public GhVaRoofComponents() : base("Deconstruct Roof", "DeRoof", "Deconstruct a roof into its constituent parts.", "VisualARQ", "11.Roof") { }

        /// <summary>
        /// Gets the unique ID for this component. Do not change this ID after release.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{668DBEEF-A815-4F2E-BC84-965BEBB5DF4B}");
        
        /// <summary>
        /// Gets the exposure level for this component.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.secondary;

        /// <summary>
        /// Registers all the input parameters for this component.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // Item access: SolveInstance runs once per roof, and outputs are matched to it by
            // index.
            pManager.AddParameter(new GhVaRoofParam(), "Roof", "R", "Input roof", GH_ParamAccess.item);
        }

        /// <summary>
        /// Registers all the output parameters for this component.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Output indices 0, 1 and 2 are hard-coded in SolveInstance, so reordering these
            // registrations would misroute the data.
            pManager.AddSurfaceParameter("Surface", "S", "Roof surface", GH_ParamAccess.list);
            pManager.AddCurveParameter("Curve", "C", "Boundary curve", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaRoofOptionParam(), "Options", "O", "Roof options", GH_ParamAccess.item);
        }

        /// <summary>
        /// This is the method that actually does the work.
        /// </summary>
        /// <param name="DA">The DA object is used to retrieve from inputs and store in outputs.</param>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaRoof gh_roof = null;

            // When no roof arrives, all three outputs stay empty for this iteration.
            if (GetDataProduct(DA, 0, ref gh_roof))
            {
                List<Brep> surfs = null;

                // The surface list is only set when GetBaseSurfaces reports success, so a stale or
                // null list is never passed on.
                if (gh_roof.GetBaseSurfaces(out surfs))
                    SetDataSurfaceList(DA, 0, surfs);

                var crv = gh_roof.BaseCurve();

                // A roof without a base curve leaves output 1 empty instead of emitting a null
                // item.
                if (crv != null)
                    SetDataCurve(DA, 1, crv);
                
                // Options are always written, with no null check, unlike the surfaces and curve
                // above.
                SetDataOption(DA, 2, gh_roof.Option());
            }
        }

        /// <summary>
        /// Gets the icon for this component.
        /// </summary>
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaRoofDecompose");
    }
}
