/*
 * Defines the Grasshopper parameter that carries furniture option values between components. Both
 * prompt overrides return cancel, so the parameter offers no interactive picking and gets its
 * values only from wires or persistent data. Its hidden exposure keeps it off the toolbar.
 */
using System;
using Grasshopper.Kernel;
using System.Collections.Generic;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaFurnitureOptionParam : Quavevia.Grasshopper.TB_PersistentParam<Types.GhVaFurnitureOption>
    {
        public GhVaFurnitureOptionParam() : base(new GH_InstanceDescription("FurnitureOpts", "FurnitureOpts", "Furniture Options", null, null), false) { }

        public override Guid ComponentGuid => new Guid("{B5F1AA5F-DAB6-485A-ABE4-76F7E424DB8D}");

        public override GH_Exposure Exposure => GH_Exposure.hidden;

        protected override GH_GetterResult Prompt_Singular(ref Types.GhVaFurnitureOption value)
        {
            return GH_GetterResult.cancel;
        }

        protected override GH_GetterResult Prompt_Plural(ref List<Types.GhVaFurnitureOption> values)
        {
            return GH_GetterResult.cancel;
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaFurnitureOptionParam");
    }
}
