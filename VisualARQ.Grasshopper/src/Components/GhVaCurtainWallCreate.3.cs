/*
 * Registers a bakeable component that turns a path curve and a curtain wall options value into
 * curtain walls. The curve input gets a default through SetDefaultPathCurve, and the options input
 * starts with a default options object as persistent data, so the component holds values before
 * anything is connected.
 */
using System;

using Grasshopper.Kernel;


namespace VisualARQ.Grasshopper.Components
{
    public class GhVaCurtainWallCreate : VA_BakeComponent
    {
        public GhVaCurtainWallCreate() : base("Curtain Wall", "Curtain Wall", "Create a curtain wall from path curve.", "VisualARQ", "02.Curtain Wall")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{8D163791-2AB7-477B-80CC-A00506D2603E}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            //Input - Path Curve
            pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
            // pManager[0] is the curve parameter added on the line above.
            SetDefaultPathCurve(pManager[0]);

            //Input - Options
            var optionsParam = new Parameters.GhVaCurtainWallOptionParam();
            // A newly constructed GhVaCurtainWallOption becomes persistent data, so the Options
            // input has a value when left unconnected.
            optionsParam.AddPersistentData(new Types.GhVaCurtainWallOption());
            pManager.AddParameter(optionsParam, "Options", "O", "Curtain wall options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Declared with list access, so the output is a list even though each input is a
            // single item.
            pManager.AddParameter(new Parameters.GhVaCurtainWallParam(), "Curtain Wall", "W", "Resulting curtain wall", GH_ParamAccess.list);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Properties.Resources.GhVaCurtainWallCreate; }
        }
    }
}
