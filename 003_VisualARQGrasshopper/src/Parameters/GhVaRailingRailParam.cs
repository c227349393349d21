using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Parameter for passing railing rail parts between nodes. Saved definitions find it by its
    /// GUID, so keep the GUID fixed. Hidden exposure keeps it off the toolbar.
    /// </summary>
    public class GhVaRailingRailParam : GhVaComponentParam<GhVaRailingRail>
    {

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
