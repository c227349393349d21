using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Builds the glass of a window leaf from its name, frame thickness, muntin width, muntin
    /// counts and frame width.
    /// </summary>
    public class GhVaWindowLeafGlassCreate : VA_Component
    {
        #region Properties
        /// <summary>
        /// The GUID must stay fixed so saved definitions keep loading this component.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{7F3E3611-DF33-4CA1-8126-38F80CA9B047}");
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowLeafGlass");

        #endregion
        public GhVaWindowLeafGlassCreate() : base("Window Leaf Glass", "WindowLeafGlass", "Create window leaf glass from atomic inputs.", "VisualARQ", "06.Window")
        {
        }

        #region Methods
        /// <summary>
        /// The glass output is the only output and matches the input type of the glass decompose
        /// component.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowLeafGlassParam(), "Glass", "G", "Resulting window leaf glass", GH_ParamAccess.item);
        }

        /// <summary>
        /// The inputs are the outputs of Deconstruct Window Leaf Glass; the glass has no muntins
        /// unless they are given.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Glass name", GH_ParamAccess.item, "Glass");
            pManager.AddNumberParameter("Thickness", "T", "Glass frame thickness", GH_ParamAccess.item);
            pManager.AddNumberParameter("Width", "W", "Glass muntins width", GH_ParamAccess.item, 0.0);
            pManager.AddIntegerParameter("Horizontal", "H", "Glass muntins horizontal count", GH_ParamAccess.item, 0);
            pManager.AddIntegerParameter("Vertical", "V", "Glass muntins vertical count", GH_ParamAccess.item, 0);
            pManager.AddNumberParameter("FrameWidth", "FW", "Glass frame width", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes a glass in the document's kernel database; a frame thickness or width of zero or
        /// less is refused.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            double thickness = 0, width = 0, frameWidth = 0;
            int horizontal = 0, vertical = 0;
            if (!DA.GetData(0, ref name) || !DA.GetData(1, ref thickness) || !DA.GetData(2, ref width) || !DA.GetData(3, ref horizontal) ||
                !DA.GetData(4, ref vertical) || !DA.GetData(5, ref frameWidth))
                return;
            Tibo.DbObject glass = Tibo.Database.Active.Add("VaDbWindowLeafGlass", null, name);
            Tibo.ErrorStatus status = Tibo.Kernel.SetPositive(glass.Pointer, "Thickness", thickness);
            if (status == Tibo.ErrorStatus.eOk)
                status = Tibo.Kernel.SetPositive(glass.Pointer, "FrameWidth", frameWidth);
            if (ErasedOnError(glass, status))
                return;
            glass.Set("Width", width).Set("HorizontalCount", horizontal).Set("VerticalCount", vertical);
            DA.SetData(0, new GhVaWindowLeafGlass(glass.Id));
        }
        #endregion
    }
}
