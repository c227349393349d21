/*
 * Declares a Grasshopper component that builds a slab from a boundary curve or surface and a slab
 * options value. Its layout matches the roof create component. Only names, identity, icon and
 * parameters are set here; solving follows the VA_BakeComponent base.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using TbDb;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Rhino;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaSlabCreate : VA_BakeComponent
    {
        public GhVaSlabCreate() :
            base("Slab", "Slab", "Create a slab from boundary curve or surface.", "VisualARQ", "10.Slab") { }

        public override System.Guid ComponentGuid => new System.Guid("{AF7306F3-C49B-48C4-9A38-3D9F92AC6B93}");

        protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaSlabCreate;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddGeometryParameter("Geometry", "G", "Boundary curve o surface", GH_ParamAccess.item);
            // Index 0 refers to the Geometry input just added, so Geometry must remain the first
            // input registered.
            SetDefaultClosedCurveGeom(pManager[0]);
            GhVaSlabOptionParam slbOptsPar = new GhVaSlabOptionParam();
            // A default slab options value is stored, so the Options input works without a wire.
            slbOptsPar.AddPersistentData(new GhVaSlabOption());
            pManager.AddParameter(slbOptsPar, "Options", "O", "Slab options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSlabParam(), "Slab", "S", "Resulting slab", GH_ParamAccess.item);
        }
    }
}
