/*
 * Reads a beam and an End Cuts flag, asks the beam for the plane at each of its two ends, and
 * sends the start plane and the end plane to two outputs. When either plane can't be had, it warns
 * and leaves both outputs empty.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using RhinoCommon = Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Grasshopper component that deconstructs a GhVaBeam into its local start and end planes.
    /// </summary>
    public class GhVaBeamPlanes : VA_Component
    {
        public GhVaBeamPlanes()
          : base("Beam Planes", "DeBeamPlane",
                 "Deconstruct a beam into its planes.", "VisualARQ", "03.Beam")
        { }

        public override Guid ComponentGuid => new Guid("{DDFB12EB-8107-454B-99AE-2666480DBC10}");
        public override GH_Exposure Exposure => GH_Exposure.tertiary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaBeamParam(), "Beam", "B", "Input beam", GH_ParamAccess.item);
            // Defaults to true, so an unconnected End Cuts input gives the cut planes rather than
            // the square ones.
            pManager.AddBooleanParameter("End Cuts", "Ec", "Include joints", GH_ParamAccess.item, true);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddPlaneParameter("Plane", "Sp", "Beam start plane", GH_ParamAccess.item);
            // Both outputs are named Plane. Only the nicknames Sp and Ep and their order tell them
            // apart: index 0 is the start and index 1 is the end.
            pManager.AddPlaneParameter("Plane", "Ep", "Beam end plane"  , GH_ParamAccess.item);
        }

        /// <summary>
        /// The planes square to the beam's path at its start and end; with End Cuts, the planes its
        /// ends are cut on.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            Types.GhVaBeam beam = null;
            bool endCuts = true;
            if (!GetDataProduct(DA, 0, ref beam) || !DA.GetData(1, ref endCuts))
                return;
            // The first argument picks the end: false gives the start and true gives the end.
            // endCuts is passed through to both calls.
            RhinoCommon.Plane? start = beam.EndPlane(false, endCuts), end = beam.EndPlane(true, endCuts);
            if (start == null || end == null)
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, "The beam has no path.");
                return;
            }
            SetDataPlane(DA, 0, start.Value);
            SetDataPlane(DA, 1, end.Value);
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaBeamPlanes");
    }
}
