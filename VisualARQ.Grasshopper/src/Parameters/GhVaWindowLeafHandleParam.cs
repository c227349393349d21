/*
 * Declares the Grasshopper parameter that holds GhVaWindowLeafHandle values on top of
 * GhVaComponentParam, with a fixed component id, hidden exposure and a resource icon.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaWindowLeafHandleParam : GhVaComponentParam<GhVaWindowLeafHandle>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaWindowLeafHandleParam" /> class.
        /// </summary>
        public GhVaWindowLeafHandleParam()
            : base(new GH_InstanceDescription("Window Leaf Handle", "Window Leaf Handle", "Represents an window leaf handle.", null, null)) { }

        /// <summary>
        /// Grasshopper stores this id in saved definitions to recreate the parameter, so it must
        /// always stay the same.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{8C60E77A-D6DE-4768-9B20-DC9C4662C658}");
            }
        }
        public override GH_Exposure Exposure
        {
            get
            {
                // Hidden keeps the parameter off the component tabs.
                return GH_Exposure.hidden;
            }
        }

        protected override Bitmap Icon
        {
            get
            {
                return Module1.GetResourceBitmap("GhVaWindowLeafHandleParam");
            }
        }


    }
}
