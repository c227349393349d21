#pragma warning disable 1591
#pragma warning disable 419

using System;
using System.Drawing;

using Rhino.Geometry;
using Rhino.DocObjects;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Splits roof options into style, type, edge cut, slopes, direction, top height and slab
    /// alignment.
    /// </summary>
    public class GhVaRoofOptionComponents : VA_Component
    {
        /// <summary>
        /// Initializes a new instance of the GhVaRoofOptionComponents class.
        /// </summary>
        public GhVaRoofOptionComponents() : base("Deconstruct Roof Options", "DeRoofOpts", "Deconstruct a roof options into its constituent parts.", "VisualARQ", "11.Roof") { }

        /// <summary>
        /// Gets the unique ID for this component. Do not change this ID after release.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{2BCE19A5-EABB-4532-B71C-9D0C9FF30E89}");

        /// <summary>
        /// Gets the exposure level for this component.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.secondary;

        /// <summary>
        /// Registers all the input parameters for this component.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofOptionParam(), "Options", "O", "Input roof options", GH_ParamAccess.item);
        }

        /// <summary>
        /// Registers all the output parameters for this component.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofStyleParam(), "Style", "S", "Roof style", GH_ParamAccess.item);
            // Type codes match the named values offered by the Roof Options component: 0 Shed, 1
            // Gable, 2 Hip.
            pManager.AddIntegerParameter("Type", "T", "Roof type\n0=Shed, 1=Gable, 2=Hip", GH_ParamAccess.item);
            // Edge cut here can report 10 to 12, the "By Style" form of 0 to 2. The Roof Options
            // input instead accepts 255 for By Style, so the two encodings do not round-trip
            // directly.
            pManager.AddIntegerParameter("Edge Cut", "E", "Edge cut\n0=Square, 1=Plumb, 2=Flat, 10=Square (By Style), 11=Plumb (By Style), 12=Flat (By Style)", GH_ParamAccess.item);
            // A list, because a roof may carry more than one slope value. The values are in
            // radians, and marking the parameter as an angle lets the canvas convert degrees.
            var p = pManager.AddNumberParameter("Slope", "S", "Roof slope in radians", GH_ParamAccess.list);
            (pManager[p] as Param_Number).AngleParameter = true;
            pManager.AddVectorParameter("Direction", "D", "Roof direction", GH_ParamAccess.item);
            pManager.AddNumberParameter("Top height", "Th", "Roof top height", GH_ParamAccess.item);
            // Alignment is reported as a number here, while the Roof Options input takes the
            // integer codes 0 Top, 1 Center and 2 Bottom.
            var s = "Slab alignment";
            pManager.AddNumberParameter(s, "SA", s, GH_ParamAccess.item);
        }



        /// <summary>
        /// An edge cut "by style" is given as 10 plus the style's edge cut.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaRoofOption option = null;
            if (!DA.GetData(0, ref option))
                return;
            TbDbObjectId styleId;
            option.styleId(&styleId);
            SetDataStyle(DA, 0, styleId.IsNull ? new GhVaRoofStyle() : new GhVaRoofStyle(styleId));
            DA.SetData(1, (int)option.type());
            int edgeCut = (int)option.edgeCut();
            if (option.edgeCut() == VaDbSlabStyle.EdgeCutType.ByStyle)
                edgeCut = 10 + (int)Tibo.Roofs.StyleEdgeCut(Tibo.DbObject.From(styleId));
            DA.SetData(2, edgeCut);
            DA.SetDataList(3, option.slopes());
            DA.SetData(4, option.direction());
            SetDataNumber(DA, 5, option.topHeight());
            SetDataNumber(DA, 6, (int)option.alignment());
        }

        /// <summary>
        /// Gets the icon for this component.
        /// </summary>
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaRoofOptionDecompose");
    }
}
