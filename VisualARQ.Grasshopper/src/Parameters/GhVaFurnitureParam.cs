/*
 * Defines the Grasshopper parameter for furniture objects. When the user sets values from the
 * Rhino document, the prompts ask for objects and pass Module1.GetFurnitureClass() to the base
 * helpers, so picking is limited to furniture. The singular prompt gets one object and the plural
 * prompt gets a list.
 */
using System;
using Grasshopper.Kernel;
using System.Collections.Generic;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaFurnitureParam : GhVaProductParamT<Types.GhVaFurniture>
    {
        public GhVaFurnitureParam()
          : base(new GH_InstanceDescription("Furniture", "Furniture", "Represents a list of furniture.", "Params", "Architectural objects"))
        { }

        public override Guid ComponentGuid => new Guid("{4005D149-5355-46A3-9CB3-1792E2346309}");

        public override GH_Exposure Exposure => GH_Exposure.primary;

        protected override unsafe GH_GetterResult Prompt_Singular(ref Types.GhVaFurniture value)
        {
            return Get_ObjectSingular("Furniture object to reference", Module1.GetFurnitureClass(), ref value);
        }

        protected override unsafe GH_GetterResult Prompt_Plural(ref List<Types.GhVaFurniture> values)
        {
            return Get_ObjectPlural("Furniture objects to reference", Module1.GetFurnitureClass(), ref values);
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaFurnitureParam");
    }
}
