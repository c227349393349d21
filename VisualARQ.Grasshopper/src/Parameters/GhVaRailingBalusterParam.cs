/*
 * Declares the Grasshopper parameter that holds GhVaRailingBaluster values on top of
 * GhVaComponentParam, with a fixed component id, hidden exposure and a resource icon.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaRailingBalusterParam : GhVaComponentParam<GhVaRailingBaluster>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaRailingBalusterParam" /> class.
        /// </summary>
        public GhVaRailingBalusterParam()
            : base(new GH_InstanceDescription("Railing Baluster", "Railing Baluster", "Represents a railing baluster.", null, null)) { }


        /// <summary>
        /// Grasshopper stores this id in saved definitions to recreate the parameter, so it must
        /// stay the same.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{F2BC9620-2B6D-4527-9E15-E5B0888FDCBB}");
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
                return Module1.GetResourceBitmap("GhVaRailingBalusterParam");
            }
        }


    }
}
