/*
 * Declares the Grasshopper parameter for GhVaWindowLeaf values, built on GhVaComponentParam with a
 * fixed id, hidden exposure and an icon read from resources.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaWindowLeafParam : GhVaComponentParam<GhVaWindowLeaf>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaWindowLeafParam" /> class.
        /// </summary>
        public GhVaWindowLeafParam()
            : base(new GH_InstanceDescription("Window Leaf", "Window Leaf", "Represents an window leaf.", null, null)) { }

        /// <summary>
        /// Saved definitions refer to the parameter by this id, so changing it stops existing files
        /// from finding it.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{8E6D04E3-8AA3-41DD-ADD2-7700606C04C3}");
            }
        }
        public override GH_Exposure Exposure
        {
            get
            {
                // Hidden exposure keeps it out of the tabs.
                return GH_Exposure.hidden;
            }
        }

        protected override Bitmap Icon
        {
            get
            {
                return Module1.GetResourceBitmap("GhVaWindowLeafParam");
            }
        }


    }
}
