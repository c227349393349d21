/*
 * Declares the Grasshopper parameter that holds GhVaDoorLeafHandle values on top of
 * GhVaComponentParam, with a fixed component id, hidden exposure and a resource icon.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaDoorLeafHandleParam : GhVaComponentParam<GhVaDoorLeafHandle>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaDoorLeafHandleParam" /> class.
        /// </summary>
        public GhVaDoorLeafHandleParam()
            : base(new GH_InstanceDescription("Door Leaf Handle", "Door Leaf Handle", "Represents a door leaf handle.", null, null)) { }

        /// <summary>
        /// Grasshopper stores this id in saved definitions to recreate the parameter, so it must
        /// stay the same.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{1CC40493-F7AF-4F81-8C32-9715FA7C4220}");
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
                return Module1.GetResourceBitmap("GhVaDoorLeafHandleParam");
            }
        }


    }
}
