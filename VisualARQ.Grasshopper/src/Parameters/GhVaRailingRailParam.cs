/*
 * Declares the Grasshopper parameter for GhVaRailingRail values, built on GhVaComponentParam with
 * a fixed id, hidden exposure and an icon read from resources.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaRailingRailParam : GhVaComponentParam<GhVaRailingRail>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaRailingRailParam" /> class.
        /// </summary>
        public GhVaRailingRailParam()
            : base(new GH_InstanceDescription("Railing Rail", "Railing Rail", "Represents a railing rail", null, null)) { }


        /// <summary>
        /// Saved definitions refer to the parameter by this id, so changing it stops existing files
        /// from finding it.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{8ECB1615-FFD7-409A-9AB3-F5682906EB04}");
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
                return Module1.GetResourceBitmap("GhVaRailingRailParam");
            }
        }


    }
}
