using VisualARQ.Grasshopper.Types;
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

        /// <summary>
        /// The inputs are the outputs of Deconstruct Door Leaf Handle, each with a default: a
        /// vertical lever with a rectangular escutcheon, in the middle of the leaf at its edge, on
        /// the interior side.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Handle name", GH_ParamAccess.item, "Handle");
            pManager.AddIntegerParameter("Handle Type", "H", "\n0=Lever, 1=Knob, 2=Embedded", GH_ParamAccess.item, 0);
            pManager.AddIntegerParameter("Escutcheon", "E", " Escutcheon Type \n0=Rectangle, 1=Circle, 2=Square", GH_ParamAccess.item, 0);
            pManager.AddIntegerParameter("Orientation", "O", " Orientation of the handle \n0=Vertical, 1=Horizontal", GH_ParamAccess.item, 0);
            pManager.AddIntegerParameter("Vertical Alignment", "VA", "\n0=Top, 1=Middle, 2=Bottom", GH_ParamAccess.item, 1);
            pManager.AddNumberParameter("Vertical Offset", "VO", "Handle vertical offset", GH_ParamAccess.item, 0.0);
            pManager.AddIntegerParameter("Horizontal Alignment", "HA", "\n0=Edge, 1=Center", GH_ParamAccess.item, 0);
            pManager.AddNumberParameter("Horizontal Offset", "HO", "Handle horizontal offset", GH_ParamAccess.item, 0.0);
            pManager.AddIntegerParameter("Side", "S", " Side of the door for the handle \n0=Interior, 1=Exterior", GH_ParamAccess.item, 0);
        }

        /// <summary>
        /// Makes a handle in the document's kernel database; the codes are kept as given.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            Tibo.DbObject handle = AddLeafHandle(DA, "VaDbDoorLeafHandle");
            if (handle != null)
                DA.SetData(0, new GhVaDoorLeafHandle(handle.Id));
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaDoorLeafHandle");
    }
}
