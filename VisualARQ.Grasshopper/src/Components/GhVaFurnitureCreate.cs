/*
 * Builds one furniture object from a position plane and a furniture options value. SolveInstance
 * reads both inputs, takes the style id, rotation and scale out of the options, and passes them
 * with the class name "VaDbFurniture" to Place from the base bake component. Both inputs carry
 * stored defaults, so the component can run with nothing wired in.
 */
using VisualARQ.Grasshopper.Types;
using System;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaFurnitureCreate : VA_BakeComponent
    {
    public GhVaFurnitureCreate() : base("Furniture", "Furniture", "Create a furniture from point.", "VisualARQ", "13.Furniture") { }

        public override Guid ComponentGuid => new Guid("{97004B04-8B55-43B7-81EE-008C5C15CEBA}");

        public override GH_Exposure Exposure => GH_Exposure.primary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // WorldXY is used when no plane is connected, so furniture lands at the origin by
            // default.
            Plane posDefault = Plane.WorldXY;
            pManager.AddPlaneParameter("Position", "P", "Furniture position", GH_ParamAccess.item, posDefault);
            GhVaFurnitureOptionParam option = new GhVaFurnitureOptionParam();
            // A default options value is stored so the component runs without anything wired to
            // Options.
            option.AddPersistentData(new Types.GhVaFurnitureOption());
            pManager.AddParameter(option, "Options", "O", "Furniture options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaFurnitureParam(), "Furniture", "F", "Resulting furniture", GH_ParamAccess.item);
        }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            // Plane.Unset and null are only placeholders. Because the || short-circuits, Options
            // is not read when Position fails, and either failure leaves the output unset.
            Plane position = Plane.Unset;
            GhVaFurnitureOption option = null;
            if (!DA.GetData(0, ref position) || !DA.GetData(1, ref option))
                return;
            // The options object fills styleId through its address, which is why this method is
            // marked unsafe.
            TbDbObjectId styleId;
            option.styleId(&styleId);
            Place(DA, "VaDbFurniture", position, styleId, option.rotation(), option.scale());
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaFurnitureCreate");
    }
}
