using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Grasshopper component that creates a door leaf handle.
    /// </summary>
    public class GhVaDoorLeafHandleCreate : VA_Component
    {
        /// <summary>
        /// Door components sit under "05.Door" in the VisualARQ tab.
        /// </summary>
        public GhVaDoorLeafHandleCreate()
          : base("Door Leaf Handle", "DoorLeafHandle",
                 "Create door leaf Handle from atomic inputs.", "VisualARQ", "05.Door")
        { }

        /// <summary>
        /// Saved definitions find this component by this GUID, so it must not change.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{D5A1E221-BE24-42FA-AEF2-B3F276C9BBCA}");
        public override GH_Exposure Exposure => GH_Exposure.tertiary;

        /// <summary>
        /// The output holds one handle per solution, since access is item.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaDoorLeafHandleParam(), "Handle", "G", "Resulting door leaf handle", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaDoorLeafHandle");
    }
}
