/*
 * Turns seven separate inputs (a style, a roof type code, an edge-cut code, a list of slopes, a
 * direction, a top height and a slab-alignment code) into one roof-options value.
 * RegisterInputParams declares the inputs with defaults and pick-list names, and SolveInstance
 * reads them back by fixed index 0 to 6. The two methods must stay in the same order, because
 * reordering the registrations silently feeds values into the wrong arguments.
 */
#pragma warning disable 1591
#pragma warning disable 419

using System;
using System.Linq;
using System.Drawing;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using Quavevia.Grasshopper;
using TbDb;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

using Rhino.Geometry;
namespace VisualARQ.Grasshopper.Components
{
    public class GhVaRoofOptionCreate : VA_Component
    {
        /// <summary>
        /// Initializes a new instance of the GhVaRoofOptionCreate class.
        /// </summary>
        public GhVaRoofOptionCreate() : base("Roof Options", "RoofOpts", "Create roof options from atomic inputs.", "VisualARQ", "11.Roof") { }

        /// <summary>
        /// Gets the unique ID for this component. Do not change this ID after release.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{E30DEC65-ACC7-4372-9FB9-8292E898F2B7}");

        /// <summary>
        /// Gets the exposure level for this component.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.primary;

        /// <summary>
        /// Registers all the input parameters for this component.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // An empty style is stored as persistent data, so the input has a value even when
            // nothing is wired to it.
            var styleP = new GhVaRoofStyleParam();
            styleP.AddPersistentData(new GhVaRoofStyle());
            pManager.AddParameter(styleP, "Style", "S", "Roof style", GH_ParamAccess.item);

            // ParamCount is read before the add, so it is the index the new parameter will get.
            // For example, with only the style registered it is 1, and pManager[type] then returns
            // the type input.
            int type = pManager.ParamCount;
            pManager.AddIntegerParameter("Type", "T", "Roof type\n0=Shed, 1=Gable, 2=Hip", GH_ParamAccess.item, 0);
            var typeP = pManager[type] as Param_Integer;
            if (typeP != null)
            {
                typeP.AddNamedValue("Shed Roof (one slope)", 0);
                typeP.AddNamedValue("Gable Roof (two slopes)", 1);
                typeP.AddNamedValue("Hip Roof (four slopes)", 2);
            }

            // The named values only give a pick menu; any integer can still arrive, including 255,
            // which the menu labels "By Style".
            int cut = pManager.ParamCount;
            pManager.AddIntegerParameter("Edge Cut", "E", "Edge cut\n0=Square, 1=Plumb, 2=Flat, 255=By Style", GH_ParamAccess.item, 2);
            var cutP = pManager[cut] as Param_Integer;
            if (cutP != null)
            {
                cutP.AddNamedValue("Square", 0);
                cutP.AddNamedValue("Plumb", 1);
                cutP.AddNamedValue("Flat", 2);
                cutP.AddNamedValue("By Style", 255);
            }

            // List access lets one value or several slopes be passed, and 0.3 radians is used when
            // nothing is connected.
            pManager.AddAngleParameter("Slope", "S", "Roof slope in radians", GH_ParamAccess.list, 0.3);

            Vector3d d = new Vector3d(1, 0, 0);
            pManager.AddVectorParameter("Direction", "D", "Roof ridge direction (Shed and Gable roofs)", GH_ParamAccess.item, d);
            pManager.AddNumberParameter("Top height", "Th", "Roof top height", GH_ParamAccess.item, 0);

            int alignment = pManager.ParamCount;
            pManager.AddIntegerParameter("Roof slab alignment", "SA", "Roof slab alignment\n0=Top, 1=Center, 2=Bottom", GH_ParamAccess.item, 0);
            var alignmentP = pManager[alignment] as Param_Integer;
            if (alignmentP != null)
            {
                alignmentP.AddNamedValue("Top", 0);
                alignmentP.AddNamedValue("Center", 1);
                alignmentP.AddNamedValue("Bottom", 2);
            }
        }

        /// <summary>
        /// Registers all the output parameters for this component.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofOptionParam(), "Options", "O", "Resulting roof options", GH_ParamAccess.item);
        }

        /// <summary>
        /// The empty style stands for the default one; the codes are kept as given.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaRoofStyle style = null;
            // These starting values are overwritten by the reads below; they only matter for the
            // compiler, since any failed read returns first.
            int type = 0, edgeCut = 2, alignment = 0;
            var slopes = new System.Collections.Generic.List<double>();
            Vector3d direction = Vector3d.XAxis;
            double topHeight = 0;
            // A single missing or unconvertible input leaves the output empty for this iteration
            // instead of building options from partial data.
            if (!GetDataStyle(DA, 0, ref style) || !DA.GetData(1, ref type) || !DA.GetData(2, ref edgeCut) || !DA.GetDataList(3, slopes) ||
                !DA.GetData(4, ref direction) || !DA.GetData(5, ref topHeight) || !DA.GetData(6, ref alignment))
                return;
            // The integers are cast straight to the kernel enums without any range check. For
            // example, an edge cut of 255 becomes EdgeCutType 255, and a type of 1 becomes
            // RoofType 1.
            SetDataOption(DA, 0, new GhVaRoofOption(style.Id, (VaDbRoof.RoofType)type, (VaDbSlabStyle.EdgeCutType)edgeCut, slopes, direction, topHeight,
                (VaDbSlab.Alignment)alignment));
        }

        /// <summary>
        /// Gets the icon for this component.
        /// </summary>
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaRoofOption");
    }
}
