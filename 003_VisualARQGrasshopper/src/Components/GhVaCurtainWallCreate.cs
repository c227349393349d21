namespace VisualARQ.Grasshopper.Components
{
    using VisualARQ.Grasshopper.Types;
    using System;
    using System.Drawing;
    using System.Windows;
    using global::Grasshopper.Kernel;
    using global::Grasshopper.Kernel.Parameters;
    using Quavevia.Grasshopper;
    using VisualARQ.Grasshopper.Parameters;

    /// <summary>
    /// Bake component; the output is a list even though the inputs are single items.
    /// </summary>
    public class GhVaCurtainWallCreate : VA_BakeComponent
    {
        public override Guid ComponentGuid => new Guid("{8D163791-2AB7-477B-80CC-A00506D2603E}");

        public override GH_Exposure Exposure => GH_Exposure.quarternary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
            // Provides a default path curve so the component runs before anything is wired in.
            SetDefaultPathCurve(pManager[0]);

            var optionParam = new GhVaCurtainWallOptionParam();
            // A default options object is stored as persistent data, so an unwired Options input
            // still solves.
            optionParam.AddPersistentData(new GhVaCurtainWallOption());
            pManager.AddParameter(optionParam, "Options", "O", "Curtain wall options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallParam(), "Curtain Wall", "W", "Resulting curtain wall", GH_ParamAccess.list);
        }

        protected override System.Drawing.Bitmap Icon => Resources.GhVaCurtainWallCreate;
    }
}
