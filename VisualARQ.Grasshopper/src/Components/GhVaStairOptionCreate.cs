/*
 * Builds one stair options value from a style, an alignment code and six size values, and sends it
 * to the single Options output. The eight inputs are registered with defaults. SolveInstance reads
 * them by index in registration order and passes them on unchanged. Any failed read ends the solve
 * with the output left unset.
 */
using Quavevia.Grasshopper;
using System;
using System.Drawing;
using System.Linq;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

using Rhino;
using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Builds stair options. The output is registered here, and the inputs further down the
    /// class.
    /// </summary>
    public class GhVaStairOptionCreate : VA_Component
    {
        public GhVaStairOptionCreate() : base("Stair Options", "StairOpts",
            "Create stair options from atomic inputs.",
            "VisualARQ", "08.Stair") { }

        /// <summary>
        /// A stable identity for saved definitions; do not regenerate it.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{473B0914-A498-4FB6-A86B-51C33F6CAC4A}");
        public override GH_Exposure Exposure => GH_Exposure.primary;
        
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaStairOptionParam(), "Options", "O", "Resulting stair options", GH_ParamAccess.item);
        }

        /// <summary>
        /// The inputs are the outputs of Deconstruct Stair Options; a size of zero leaves the stair on
        /// its style's or the kernel's.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // The empty style is stored as persistent data, so the Style input has a value with
            // nothing wired in.
            GhVaStairStyleParam styleParam = new GhVaStairStyleParam();
            styleParam.AddPersistentData(new GhVaStairStyle());
            pManager.AddParameter(styleParam, "Style", "S", "Stair style", GH_ParamAccess.item);
            AddEnumParameter(pManager, "Align", "A", "Stair alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item, 1);
            // The alignment enum is the second input added, so it sits at index 1. Named values
            // are attached only when the cast gives a Param_Enum. Plain integers are accepted
            // either way.
            Param_Enum alignParam = pManager[1] as Param_Enum;
            if (alignParam != null)
            {
                alignParam.AddNamedValue("Left", 0, Module1.GetResourceBitmap("GhVaAlignHorLeft"));
                alignParam.AddNamedValue("Center", 1, Module1.GetResourceBitmap("GhVaAlignHorCenter"));
                alignParam.AddNamedValue("Right", 2, Module1.GetResourceBitmap("GhVaAlignHorRight"));
            }
            // Each size defaults to 0, so an unwired input still reads successfully rather than
            // stopping the solve.
            pManager.AddNumberParameter("Height", "H", "Stair height", GH_ParamAccess.item, 0.0);
            pManager.AddNumberParameter("Width", "W", "Stair width", GH_ParamAccess.item, 0.0);
            pManager.AddIntegerParameter("Step count", "N", "Stair step count", GH_ParamAccess.item, 0);
            pManager.AddNumberParameter("Tread", "T", "Stair tread", GH_ParamAccess.item, 0.0);
            pManager.AddNumberParameter("Start thickness", "St", "Stair slab start thickness", GH_ParamAccess.item, 0.0);
            pManager.AddNumberParameter("End thickness", "Et", "Stair slab end thickness", GH_ParamAccess.item, 0.0);
        }

        /// <summary>
        /// The empty style stands for the default one; the alignment code is kept as given.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaStairStyle style = null;
            // These starting values are overwritten by the reads below. Align starts at 1, the
            // same as the Center default of its input.
            int align = 1, stepCount = 0;
            double height = 0, width = 0, tread = 0, startThickness = 0, endThickness = 0;
            // Indices 0 to 7 must match the input registration order above. The reads stop at the
            // first failure, and the method returns before any output is set.
            if (!GetDataStyle(DA, 0, ref style) || !DA.GetData(1, ref align) || !DA.GetData(2, ref height) || !DA.GetData(3, ref width) ||
                !DA.GetData(4, ref stepCount) || !DA.GetData(5, ref tread) || !DA.GetData(6, ref startThickness) || !DA.GetData(7, ref endThickness))
                return;
            // The arguments follow the input order: style id, alignment, height, width, step
            // count, tread, then start and end slab thickness.
            SetDataOption(DA, 0, new GhVaStairOption(style.Id, (VaDbStair.Alignment)align, height, width, stepCount, tread, startThickness, endThickness));
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaStairOption");
    }
}
