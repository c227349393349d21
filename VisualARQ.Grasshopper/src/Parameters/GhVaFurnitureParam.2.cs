/*
 * Declares the parameter that carries furniture objects. Behaviour comes from GhVaProductParamT;
 * this class only fixes the element type, the description, the id and the icon.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaFurnitureParam : GhVaProductParamT<VisualARQ.Grasshopper.Types.GhVaFurniture>
    {
        public GhVaFurnitureParam()
          : base(new GH_InstanceDescription("Furniture", "Furniture", "Represents a list of furniture.", "Params", "Architectural objects"))
        { }

        public override Guid ComponentGuid => new Guid("{4005D149-5355-46A3-9CB3-1792E2346309}");

        protected override Bitmap Icon => Module1.drk("GhVaFurnitureParam");
    }
}
