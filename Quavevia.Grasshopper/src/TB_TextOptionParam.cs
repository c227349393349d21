/*
 * Declares the Grasshopper parameter that carries text style options. It sits under Params,
 * Geometry in the sixth exposure group, with a fixed GUID and an icon taken from the embedded
 * resources.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper;

namespace Quavevia.Grasshopper
{
    /// <summary>
    /// Represents a list of text styles.
    /// </summary>
    public class TB_TextOptionParam : TB_PersistentParam<Types.TB_TextOption>
    {
        public TB_TextOptionParam()
          : base(new GH_InstanceDescription("Text Style", "TextSty", "Represents a list of text styles.", "Params", "Geometry"), false)
        {
        }

        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{DD0A6F90-1B47-45C3-BBDC-CDB0D7AE6249}");
            }
        }

        public override GH_Exposure Exposure
        {
            get
            {
                return GH_Exposure.senary;
            }
        }

        /// <summary>
        /// Cancels the request so a list of text styles cannot be set by hand; only the plural
        /// prompt is overridden in this class.
        /// </summary>
        protected override GH_GetterResult Prompt_Plural(ref List<Quavevia.Grasshopper.Types.TB_TextOption> values)
        {
            return GH_GetterResult.cancel;
        }

        protected override Bitmap Icon
        {
            get
            {
                string name = "TextOptionParam";
                return (Bitmap)Resources.ResourceManager.GetObject(name);
            }
        }
    }
}
