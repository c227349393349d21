/*
 * Declares a Grasshopper component that takes one roof and exposes its slabs and its breps as two
 * list outputs. Only names, identity, icon and parameter layout are set here; solving follows the
 * VA_BakeComponent base.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaRoofExplode : VA_BakeComponent
    {
        public GhVaRoofExplode() :
            base("Roof Explode", "RoofExp", "Explode a roof into its constituent slabs.", "VisualARQ", "11.Roof") { }

        public override System.Guid ComponentGuid => new System.Guid("{807FB66D-9777-4B0A-B8AF-E1BAE6D1D040}");

        protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaRoofExplode;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaRoofParam(), "Roof", "R", "Input roof", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Both outputs use list access, so one roof yields a whole list of slabs and a whole
            // list of breps in each solve.
            pManager.AddParameter(new Parameters.GhVaSlabParam(), "Slabs", "S", "Roof slabs", GH_ParamAccess.list);
            pManager.AddBrepParameter("Breps", "B", "Roof breps", GH_ParamAccess.list);
        }
    }
}
