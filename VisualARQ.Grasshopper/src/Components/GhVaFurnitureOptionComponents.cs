/*
 * Takes a furniture options value apart into its style, rotation and scale, the reverse of the
 * Furniture Options component. The outputs follow that component's inputs in order and type, so
 * they can be wired straight back to rebuild the options. SolveInstance reads the options, gets
 * the style id through a pointer, and writes each part to its output by index.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Types;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaFurnitureOptionComponents : VA_Component
    {
        public GhVaFurnitureOptionComponents() : base("Deconstruct Furniture Options", "DeFurnitureOpts", "Deconstruct a furniture options into its constituent parts.", "VisualARQ", "13.Furniture")
        { }

        public override Guid ComponentGuid => new Guid("{34AD023B-6F8A-4794-9106-7A9C410DAE3A}");

        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaFurnitureOptionParam(), "Options", "O", "Furniture options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaFurnitureStyleParam(), "Style", "S", "Furniture style", GH_ParamAccess.item);
            // AddNumberParameter returns the new index, which is used to fetch the parameter right
            // after it is added.
            IGH_Param param = pManager[pManager.AddNumberParameter("Rotation", "R", "Furniture rotation in radians", GH_ParamAccess.item)];
            (param as Param_Number).AngleParameter = true;
            // Shares the nickname "S" with Style; the two outputs are told apart only by position.
            pManager.AddVectorParameter("Scale", "S", "Scale factors", GH_ParamAccess.item);
        }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaFurnitureOption option = null;
            if (!DA.GetData(0, ref option))
                return;
            TbDbObjectId styleId;
            option.styleId(&styleId);
            // A null style id gives a default-constructed style rather than a style bound to an
            // empty id. This is the same value the create component stores as its Style default.
            SetDataStyle(DA, 0, styleId.IsNull ? new GhVaFurnitureStyle() : new GhVaFurnitureStyle(styleId));
            SetDataNumber(DA, 1, option.rotation());
            DA.SetData(2, option.scale());
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaFurnitureOptionDecompose");
    }
}
