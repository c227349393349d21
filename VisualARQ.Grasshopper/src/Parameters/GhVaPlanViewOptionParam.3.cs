/*
 * Defines the hidden persistent parameter that carries plan view options between components. Both
 * prompt methods return cancel, so values arrive only through wires or persistent data, never by
 * picking in Rhino.
 */
using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaPlanViewOptionParam : TB_PersistentParam<GhVaPlanViewOption>
    {
        public override Guid ComponentGuid => new Guid("{2058BBE8-8FA8-49E0-8D64-8CD1328E704F}");

        /// <summary>
        /// Hidden exposure keeps this parameter off the ribbon. It still appears as an input or
        /// output on components.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.hidden;

        /// <summary>
        /// Returning cancel ends the set-one prompt without changing value.
        /// </summary>
        protected override GH_GetterResult Prompt_Singular(ref GhVaPlanViewOption value)
        {
            return GH_GetterResult.cancel;
        }

        protected override GH_GetterResult Prompt_Plural(ref List<GhVaPlanViewOption> values)
        {
            return GH_GetterResult.cancel;
        }

        protected override System.Drawing.Bitmap Icon => Module1.Bitmap("GhVaPlanViewOptionParam");
    }
}
