/*
 * Reads a window leaf glass and splits it into six outputs, in the order of the glass create
 * component's inputs: name, frame thickness, muntin width, horizontal and vertical muntin counts,
 * and frame width.
 */
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowLeafGlassDecompose : VA_Component
    {
        #region Properties
        public override Guid ComponentGuid => new Guid("{811E3C3F-03CE-4102-B861-13F2031CE0FE}");
        public override GH_Exposure Exposure => GH_Exposure.quarternary;
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowLeafGlassDecompose");

        #endregion
        public GhVaWindowLeafGlassDecompose() : base("Deconstruct Window Leaf Glass", "DeWindowLeafGlass", "Deconstruct a window leaf glass into its constituent parts.", "VisualARQ", "06.Window")
        {
        }

        #region Methods
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowLeafGlassParam(), "Glass", "G", "Input window leaf glass", GH_ParamAccess.item);
        }
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Glass name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Thickness", "T", "Glass frame thickness", GH_ParamAccess.item);
            pManager.AddNumberParameter("Width", "W", "Glass muntins width", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Horizontal", "H", "Glass muntins horizontal count", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Vertical", "V", "Glass muntins vertical count", GH_ParamAccess.item);
            pManager.AddNumberParameter("FrameWidth", "FW", "Glass frame width", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaWindowLeafGlass glass = null;
            // A glass that cannot be read ends the solve with no output set.
            if (!GetDataComponent(DA, 0, ref glass))
                return;
            SetDataString(DA, 0, glass.Name);
            // The Thickness output carries the glass frame thickness and the Width output the
            // muntin width. FrameWidth is a separate property, sent out last at index 5.
            SetDataNumber(DA, 1, glass.Value("Thickness", 0.0));
            SetDataNumber(DA, 2, glass.Value("Width", 0.0));
            // The muntin counts go out through DA.SetData as integers, with 0 passed to Value,
            // matching the integer outputs registered at indices 3 and 4; the lengths use
            // SetDataNumber.
            DA.SetData(3, glass.Value("HorizontalCount", 0));
            DA.SetData(4, glass.Value("VerticalCount", 0));
            SetDataNumber(DA, 5, glass.Value("FrameWidth", 0.0));
        }
        #endregion
    }
}
