/*
 * Defines a Grasshopper component that builds a furniture options value from a style, a rotation
 * and a scale vector. Every input has a default, so the component solves with nothing wired in.
 * SolveInstance reads the three inputs in order and builds a GhVaFurnitureOption only when all
 * three reads succeed.
 */
using System;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaFurnitureOptionCreate : VA_Component
    {
        public GhVaFurnitureOptionCreate() : base("Furniture Options", "FurnitureOpts", "Create furniture options from atomic inputs.", "VisualARQ", "13.Furniture")
        { }

        public override Guid ComponentGuid => new Guid("{086A5CE3-5896-4DD0-BBD5-339677C99038}");

        public override GH_Exposure Exposure => GH_Exposure.primary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            GhVaFurnitureStyleParam style = new GhVaFurnitureStyleParam();
            // A new default GhVaFurnitureStyle is stored as persistent data so that the Style
            // input always has a value.
            style.SetPersistentData(new GhVaFurnitureStyle());
            pManager.AddParameter(style, "Style", "S", "Furniture style", GH_ParamAccess.item);
            // The default of 0 radians means no rotation.
            pManager.AddAngleParameter("Rotation", "R", "Furniture rotation in radians", GH_ParamAccess.item, 0.0);
            Vector3d scaleDefault = new Vector3d(1.0, 1.0, 1.0);
            // The default of (1,1,1) leaves the furniture at its original size on every axis.
            pManager.AddVectorParameter("Scale", "S", "Scale factors", GH_ParamAccess.item, scaleDefault);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaFurnitureOptionParam(), "Options", "O", "Resulting furniture options", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaFurnitureStyle style = null;
            double rotation = 0;
            Vector3d scale = Vector3d.Unset;
            // The reads short-circuit: if the style read fails, rotation and scale are never read,
            // and any failed read returns with no output.
            if (!GetDataStyle(DA, 0, ref style) || !DA.GetData(1, ref rotation) || !DA.GetData(2, ref scale))
                return;
            // The option keeps only the style's Id, not the style wrapper itself.
            SetDataOption(DA, 0, new GhVaFurnitureOption(style.Id, rotation, scale));
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaFurnitureOption");
    }
}
