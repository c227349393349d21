using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Builds a window leaf handle from its name, its type, its placement and the side it is on.
    /// </summary>
    public class GhVaWindowLeafHandleCreate : VA_Component
    {
        #region Properties
        /// <summary>
        /// The GUID must stay fixed so existing definitions still resolve to this component.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{5FAC1B73-939B-44B1-9BCC-889713E2C03D}");
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowLeafHandle");
        #endregion
        public GhVaWindowLeafHandleCreate() : base("Window Leaf Handle", "WindowLeafHandle", "Create window leaf Handle from atomic inputs.", "VisualARQ", "06.Window")
        {
        }

        #region Methods
        /// <summary>
        /// The output nickname "G" matches the glass component rather than "H" for handle, and
        /// downstream wiring uses it as it is.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowLeafHandleParam(), "Handle", "G", "Resulting window leaf handle", GH_ParamAccess.item);
        }

        /// <summary>
        /// The inputs are the outputs of Deconstruct Window Leaf Handle, each code defaulting to
        /// its first value and each offset to zero.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Handle name", GH_ParamAccess.item, "Handle");
            pManager.AddIntegerParameter("Handle Type", "H", "\n0=Lever, 1=Knob, 2=Embedded", GH_ParamAccess.item, 0);
            pManager.AddIntegerParameter("Escutcheon", "E", " Escutcheon Type \n0=Rectangle, 1=Circle, 2=Square", GH_ParamAccess.item, 0);
            pManager.AddIntegerParameter("Orientation", "O", " Orientation of the handle \n0=Vertical, 1=Horizontal", GH_ParamAccess.item, 0);
            pManager.AddIntegerParameter("Vertical Alignment", "VA", "\n0=Top, 1=Middle, 2=Bottom", GH_ParamAccess.item, 0);
            pManager.AddNumberParameter("Vertical Offset", "VO", "Handle vertical offset", GH_ParamAccess.item, 0.0);
            pManager.AddIntegerParameter("Horizontal Alignment", "HA", "\n0=Edge, 1=Center", GH_ParamAccess.item, 0);
            pManager.AddNumberParameter("Horizontal Offset", "HO", "Handle horizontal offset", GH_ParamAccess.item, 0.0);
            pManager.AddIntegerParameter("Side", "S", " Side of the window for the handle \n0=Interior, 1=Exterior", GH_ParamAccess.item, 0);
        }

        /// <summary>
        /// Makes a handle in the document's kernel database.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            Tibo.DbObject handle = AddLeafHandle(DA, "VaDbWindowLeafHandle");
            if (handle != null)
                DA.SetData(0, new GhVaWindowLeafHandle(handle.Id));
        }
        #endregion
    }
}
