/*
 * Grasshopper component that takes one wall, an extend direction (0 shown as Top, 1 as Bottom) and
 * a list of geometries, and outputs a resulting wall. Solving reads only the wall. It then passes
 * the wall, the wall's path curve and Tibo.Walls.Height to the inherited ExtendWall helper, which
 * also receives the data access object.
 */
using VisualARQ.Grasshopper.Types;
using System;

using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using Quavevia.Grasshopper;
using Grasshopper.Kernel.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWallExtend : VA_BakeComponent
    {
        public override Guid ComponentGuid { get { return new Guid("85bd148b-822f-4f40-9736-151b7dc51006"); } }
        public override GH_Exposure Exposure { get { return GH_Exposure.quinary; } }
        
        public GhVaWallExtend()
          : base("Wall Extend", "WallExtnd",
              "Create a wall extending an existing one to a list of geometries.",
              "VisualARQ", "01.Wall") { }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Input wall", GH_ParamAccess.item);
            // Defaults to 0. The named values below find this input as pManager[1] because it is
            // the second one registered, so the order Wall, Direction, Geometry must be kept.
            AddEnumParameter(pManager, "Direction", "D", "Extend direction\n0=Top, 1=Bottom", GH_ParamAccess.item, 0);
            
            // The cast gives null if AddEnumParameter did not register a Param_Enum, and then the
            // Top and Bottom names are not added.
            Param_Enum grClosestPoint = pManager[1] as Param_Enum;
            if (grClosestPoint != null)
            {
                grClosestPoint.AddNamedValue("Top", 0, null);
                grClosestPoint.AddNamedValue("Bottom", 1, null);
            }
            
            // List access lets a single solve see every geometry, instead of running one solve per
            // item.
            pManager.AddGeometryParameter("Geometry", "G", "Geometry to extend to", GH_ParamAccess.list);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Resulting wall", GH_ParamAccess.item);
        }

        /// <summary>
        /// A copy of the wall whose top goes down or up to the lowest point of the geometry (Top),
        /// or whose bottom goes to its highest point (Bottom).
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaWall wall = null;
            // A missing or unreadable wall ends the solve with no output. The Direction and
            // Geometry inputs are not fetched in this method.
            if (GetDataProduct(DA, 0, ref wall))
                ExtendWall(DA, wall, wall.PathCurve(), Tibo.Walls.Height, "wall");
        }

        protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaExtend"); } }
    }
}
