/*
 * Declares the Grasshopper parameter that carries furniture options values. It takes all its data
 * handling from TB_PersistentParam and supplies only a description, an id and an icon.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaFurnitureOptionParam : Quavevia.Grasshopper.TB_PersistentParam<VisualARQ.Grasshopper.Types.GhVaFurnitureOption>
    {
        public GhVaFurnitureOptionParam() : base(new GH_InstanceDescription("FurnitureOpts", "FurnitureOpts", "Furniture Options", null, null), false) { }

        public override Guid ComponentGuid => new Guid("{B5F1AA5F-DAB6-485A-ABE4-76F7E424DB8D}");

        protected override Bitmap Icon => Module1.drk("GhVaFurnitureOptionParam");
    }
}
