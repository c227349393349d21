/*
 * Splits one stair option value into eight outputs: style, alignment, height, width, step count,
 * tread, and the slab thickness at start and at end. SolveInstance stops with no outputs when the
 * option input has no value. Otherwise it reads each field from the option in turn and writes it
 * to the output at the matching index. The indices used there must stay in step with the order in
 * which the outputs are registered.
 */
using System;
using System.Drawing;

using Rhino.Geometry;
using Grasshopper;
using Grasshopper.Kernel;
using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaStairOptionComponents : VA_Component
    {
        public GhVaStairOptionComponents() : base("Deconstruct Stair Options", "DeStairOpts",
            "Deconstruct a stair options into its constituent parts.",
            "VisualARQ", "08.Stair") { }

        public override Guid ComponentGuid => new Guid("{21522C3D-C514-4A6A-A275-A1D8FBE622B3}");
        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaStairOptionParam(), "Options", "O", "Input stair options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaStairStyleParam(), "Style", "S", "Stair style", GH_ParamAccess.item);
            // The description lists the integer codes; the value comes from casting
            // option.alignment() to int in SolveInstance.
            pManager.AddIntegerParameter("Align", "A", "Stair alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item);
            pManager.AddNumberParameter("Height", "H", "Stair height", GH_ParamAccess.item);
            pManager.AddNumberParameter("Width", "W", "Stair width", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Step count", "N", "Stair step count", GH_ParamAccess.item);
            pManager.AddNumberParameter("Tread", "T", "Stair tread", GH_ParamAccess.item);
            pManager.AddNumberParameter("Start thickness", "St", "Stair slab start thickness", GH_ParamAccess.item);
            pManager.AddNumberParameter("End thickness", "Et", "Stair slab end thickness", GH_ParamAccess.item);
        }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaStairOption option = null;
            if (!DA.GetData(0, ref option))
                return;
            TbDbObjectId styleId;
            // styleId fills a stack local through a pointer, which is why the method is unsafe.
            option.styleId(&styleId);
            // An option without a style gives an empty GhVaStairStyle, not one wrapping a null id.
            SetDataStyle(DA, 0, styleId.IsNull ? new GhVaStairStyle() : new GhVaStairStyle(styleId));
            DA.SetData(1, (int)option.alignment());
            SetDataNumber(DA, 2, option.height());
            SetDataNumber(DA, 3, option.width());
            // The step count is an integer and goes straight to SetData, while the measured values
            // go through SetDataNumber.
            DA.SetData(4, option.treadCount());
            SetDataNumber(DA, 5, option.tread());
            SetDataNumber(DA, 6, option.startSlabThickness());
            SetDataNumber(DA, 7, option.endSlabThickness());
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaStairOptionDecompose");
    }
}
