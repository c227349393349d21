/*
 * Creates or updates a named curve guide style in the active document database from seven inputs.
 * Registration adds three enum inputs whose named values are attached by index, so those indices
 * must keep matching the order in which inputs are added. The solve reads every input and looks
 * the name up in the guide style table, which it gets through a native call. It reuses that entry
 * or adds a new one, writes six properties to it and outputs a style wrapping its id.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaCurveGuideStyleCreate : VA_Component
    {
        public GhVaCurveGuideStyleCreate()
          : base("Guide Style", "GuideSty", "Create guide style from atomic inputs.", "VisualARQ", "14.Annotation")
        {
        }

        public override Guid ComponentGuid { get => new Guid("{B7CF932D-46A6-4CBC-AF1E-339EE470E410}"); }
        public override GH_Exposure Exposure { get => GH_Exposure.tertiary; }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Guide style name", GH_ParamAccess.item, "New guide style");
            string name2 = "Snap radius";
            pManager.AddNumberParameter(name2, "SR", name2, GH_ParamAccess.item, 0.0);
            AddEnumParameter(pManager, "Model View mode", "VM", "View mode\n0=Invisible, 1=On all levels, 2=On CPlane", GH_ParamAccess.item, 2);
            // The as-cast gives null if the added parameter isn't a Param_Enum, and the named
            // values are then skipped rather than throwing.
            var viewMode = pManager[2] as Quavevia.Grasshopper.Param_Enum;
            if (viewMode != null)
            {
                viewMode.AddNamedValue("Invisible", 0, null);
                viewMode.AddNamedValue("On all levels", 1, null);
                viewMode.AddNamedValue("On CPlane", 2, null);
            }
            string name3 = "Draw on top";
            pManager.AddBooleanParameter(name3, "T", name3, GH_ParamAccess.item, true);
            AddEnumParameter(pManager, "LabelAlign", "LA", "Label alignment\n0=Horizontal, 1=Vertical, 2=Aligned", GH_ParamAccess.item, 0);
            // Index 4 is right only because Draw on top was added at index 3. Adding an input
            // above shifts this lookup and the next two.
            var labelAlign = pManager[4] as Quavevia.Grasshopper.Param_Enum;
            if (labelAlign != null)
            {
                labelAlign.AddNamedValue("Horizontal", 0, null);
                labelAlign.AddNamedValue("Vertical", 1, null);
                labelAlign.AddNamedValue("Aligned", 2, null);
            }
            AddEnumParameter(pManager, "LabelPos", "LP", "Label placement\n0=At both ends, 1=At start, 2=At end", GH_ParamAccess.item, 0);
            var labelPos = pManager[5] as Quavevia.Grasshopper.Param_Enum;
            if (labelPos != null)
            {
                labelPos.AddNamedValue("At both ends", 0, null);
                labelPos.AddNamedValue("At start", 1, null);
                labelPos.AddNamedValue("At end", 2, null);
            }
            // Defaults to 1, Rounded.
            AddEnumParameter(pManager, "LabelShape", "LS", "Label shape\n0=None, 1=Rounded, 2=Rectangular, 3=Hexagonal", GH_ParamAccess.item, 1);
            var labelShape = pManager[6] as Quavevia.Grasshopper.Param_Enum;
            if (labelShape != null)
            {
                labelShape.AddNamedValue("None", 0, null);
                labelShape.AddNamedValue("Rounded", 1, null);
                labelShape.AddNamedValue("Rectangular", 2, null);
                labelShape.AddNamedValue("Hexagonal", 3, null);
            }
        }

        /// <summary>
        /// Makes the style of this name in the document's guide style table (a style of the same
        /// name is replaced); the enum codes are kept as given.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            double snapRadius = 0;
            int viewMode = 0, labelAlign = 0, labelPos = 0, labelShape = 0;
            bool drawOnTop = false;
            // A failed read on any of the seven inputs returns before the database is touched, so
            // no style is made.
            if (!DA.GetData(0, ref name) || !DA.GetData(1, ref snapRadius) || !DA.GetData(2, ref viewMode) || !DA.GetData(3, ref drawOnTop)
                || !DA.GetData(4, ref labelAlign) || !DA.GetData(5, ref labelPos) || !DA.GetData(6, ref labelShape))
                return;
            Tibo.Database database = Tibo.Database.Active;
            TbDbObjectId tableId;
            // The native call writes the table id into the local through its address, which is why
            // the method is marked unsafe.
            Module1.vadbGetCurveGuideStyleTableId(&tableId, database.Pointer);
            Tibo.DbObject table = Tibo.DbObject.From(tableId);
            // When an entry with this name exists, it is reused and keeps its id, and the values
            // below overwrite its old ones. Only a missing name adds a VaDbCurveGuideStyle entry
            // to the table.
            Tibo.DbObject style = Tibo.Database.FindEntry(table, name) ?? database.Add("VaDbCurveGuideStyle", table, name);
            // These keys are the ones Deconstruct Guide Style reads back, so renaming one here
            // breaks that round trip.
            style.Set("SnapRadius", snapRadius).Set("ViewMode", viewMode).Set("DrawOnTop", drawOnTop);
            style.Set("LabelAlignment", labelAlign).Set("LabelPlacement", labelPos).Set("LabelShape", labelShape);
            SetDataStyle(DA, 0, new GhVaCurveGuideStyle(style.Id));
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager) => pManager.AddParameter(new GhVaCurveGuideStyleParam(), "Style", "S", "Resulting guide style", GH_ParamAccess.item);

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurveGuideStyleCreate");
    }
}
