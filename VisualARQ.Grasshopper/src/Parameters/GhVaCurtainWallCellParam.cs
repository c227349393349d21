/*
 * Declares the Grasshopper parameter that holds GhVaCurtainWallCell values on top of
 * GhVaComponentParam, with a fixed component id, hidden exposure and a resource icon.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaCurtainWallCellParam : GhVaComponentParam<GhVaCurtainWallCell>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurtainWallCellParam" /> class.
        /// </summary>
        public GhVaCurtainWallCellParam()
            : base(new GH_InstanceDescription("Curtain Wall Cell", "Curtain Wall Cell", "Represents a curtain wall cell.", null, null)) { }

        /// <summary>
        /// Grasshopper stores this id in saved definitions to recreate the parameter, so it must
        /// stay the same.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{E4F92A57-BEBC-41D5-B37F-2AC9DF149A41}");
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
                return Module1.GetResourceBitmap("GhVaCurtainWallCellParam");
            }
        }


    }
}
