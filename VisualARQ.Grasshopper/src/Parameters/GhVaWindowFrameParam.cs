/*
 * Declares the Grasshopper parameter for GhVaWindowFrame values, built on GhVaComponentParam with
 * a fixed id, hidden exposure and an icon read from resources.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaWindowFrameParam : GhVaComponentParam<GhVaWindowFrame>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaWindowFrameParam" /> class.
        /// </summary>
        public GhVaWindowFrameParam()
            : base(new GH_InstanceDescription("Window Frame", "Window Frame", "Represents an window frame.", null, null)) { }

        /// <summary>
        /// Saved definitions refer to the parameter by this id, so changing it stops existing files
        /// from finding it.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{E57D959B-C30C-464F-A3F1-3209FB93E98A}");
            }
        }
        public override GH_Exposure Exposure
        {
            get
            {
                // Hidden exposure keeps it out of the component tabs.
                return GH_Exposure.hidden;
            }
        }

        protected override Bitmap Icon
        {
            get
            {
                return Module1.GetResourceBitmap("GhVaWindowFrameParam");
            }
        }


    }
}
