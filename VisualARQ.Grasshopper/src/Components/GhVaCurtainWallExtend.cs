using VisualARQ.Grasshopper.Types;
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Grasshopper component that extends a curtain wall to a list of geometries.
    /// </summary>
    public class GhVaCurtainWallExtend : VA_BakeComponent
    {
        /// <summary>
        /// Bake-capable component that returns a new curtain wall extended from the input one.
        /// </summary>
        public GhVaCurtainWallExtend() 
            : base("Curtain Wall Extend", "CurtainWallExt", "Create a curtain wall extending an existing one to a list of geometries.", 
                  "VisualARQ", "02.Curtain Wall")
        { }

        /// <summary>
        /// Saved definitions find this component by this GUID.
        /// </summary>
        public override Guid ComponentGuid { get => new Guid("{E9C43D8A-4866-41E6-ADEC-B8B738DA76BD}"); }
        public override GH_Exposure Exposure => GH_Exposure.quinary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallParam()   , "Curtain Wall", "W" , "Input curtain wall", GH_ParamAccess.item );
          
            // The default of 0 extends toward the top.
            AddEnumParameter(pManager, "Extend to", "E", "Extend direction\n0=Top, 1=Bottom", GH_ParamAccess.item, 0);
            // Index 1 is this parameter only while it is registered second. A change in order
            // makes the cast null and skips the named values.
            var extendTo = pManager[1] as Quavevia.Grasshopper.Param_Enum;
            if (extendTo != null)
            {
                extendTo.AddNamedValue("Top", 0, null);
                extendTo.AddNamedValue("Bottom", 1, null);
            }

            // List access: all the target geometries reach a single solution together.
            pManager.AddGeometryParameter("Geometry", "G", "Geometry to extend to", GH_ParamAccess.list);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallParam(), "Curtain Wall", "W", "Resulting curtain wall", GH_ParamAccess.item);
        }

        /// <summary>
        /// A copy of the curtain wall whose top goes down or up to the lowest point of the geometry
        /// (Top), or whose bottom goes to its highest point (Bottom).
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaCurtainWall wall = null;
            if (GetDataProduct(DA, 0, ref wall))
                ExtendWall(DA, wall, wall.PathCurve(), Tibo.CurtainWalls.Height, "curtain wall");
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallExtend");
    }
}
