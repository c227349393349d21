/*
 * Defines the parameter that holds plan view objects. Users can reference them from the Rhino
 * document one at a time or several at once, and the selection is filtered by the plan view class.
 */
using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaPlanViewParam : GhVaProductParamT<GhVaPlanView>
    {
        public override Guid ComponentGuid => new Guid("{D1A0BE43-97E5-4F0B-87C9-D2E862770F6A}");

        public override GH_Exposure Exposure => GH_Exposure.primary;

        /// <summary>
        /// Both prompts pass the same class filter from Module1, so only plan view objects can be
        /// picked. Only the prompt text and the single or list result differ.
        /// </summary>
        protected override unsafe GH_GetterResult Prompt_Singular(ref GhVaPlanView value)
        {
            return Get_ObjectSingular("Plan view object to reference", Module1.TbRxClass_GhVaPlanView(), ref value);
        }

        protected override unsafe GH_GetterResult Prompt_Plural(ref List<GhVaPlanView> values)
        {
            return Get_ObjectPlural("Plan view objects to reference", Module1.TbRxClass_GhVaPlanView(), ref values);
        }

        protected override System.Drawing.Bitmap Icon => Module1.Bitmap("GhVaPlanViewParam");
    }
}
