/*
 * Registers the inputs and outputs of a Grasshopper component that turns a boundary curve or
 * surface, plus a roof options value, into a roof. The class overrides only naming, identity, icon
 * and parameter layout; it overrides no SolveInstance, so solving follows the VA_BakeComponent
 * base.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaRoofCreate : VA_BakeComponent
    {
        public GhVaRoofCreate() :
            base("Roof", "Roof", "Create a roof from boundary curve or surface.", "VisualARQ", "11.Roof") { }

        public override System.Guid ComponentGuid => new System.Guid("{E9B1B477-E687-4CBA-A2B1-B101B6FA4D82}");

        protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaRoofCreate;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddGeometryParameter("Geometry", "G", "Boundary curve o surface", GH_ParamAccess.item);
            // pManager[0] is the Geometry input added on the line above, so this call depends on
            // Geometry staying the first input registered.
            SetDefaultClosedCurveGeom(pManager[0]);
            GhVaRoofOptionParam rfOptsPar = new GhVaRoofOptionParam();
            // Storing a default roof options value as persistent data lets the Options input work
            // when no wire is connected.
            rfOptsPar.AddPersistentData(new GhVaRoofOption());
            pManager.AddParameter(rfOptsPar, "Options", "O", "Roof options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofParam(), "Roof", "R", "Resulting roof", GH_ParamAccess.item);
        }
    }
}
