/*
 * Grasshopper component that takes one column style and spreads its data over seven outputs. If
 * the input is missing or the style's object is not loaded, it sets none of them.
 * SetProfileStyleOutputs fills the outputs shared with other profile-based styles. This method
 * then reads the height and the model and plan blocks straight from the style's database object.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Drawing;
    using System.Windows;
    using global::Grasshopper.Kernel;
    using global::Grasshopper.Kernel.Parameters;
    using Quavevia.Grasshopper;
    using Quavevia.Grasshopper.Types;
    using VisualARQ.Grasshopper.Parameters;
    using VisualARQ.Grasshopper.Types;

    public class GhVaColumnStyleDecompose : VA_Component
    {
        public GhVaColumnStyleDecompose() : base("Deconstruct Column Style", "DeColumnSty", "Deconstruct a column style into its constituent parts.", "VisualARQ", "04.Column")
        { }

        public override Guid ComponentGuid => new Guid("{EB1225DC-2E97-48E6-9FD4-15267A4E7B8B}");

        public override GH_Exposure Exposure => GH_Exposure.primary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaColumnStyleParam(), "Style", "S", "Input column style", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Column style name", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Column style components\n(Coating component)", GH_ParamAccess.list);
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Column style profile", GH_ParamAccess.item);
            // The nickname "S" is also used by the Style input. Inputs and outputs are separate
            // lists, so the two don't clash.
            pManager.AddParameter(new VA_ProfileParam(), "Sizes", "S", "Column style profile sizes", GH_ParamAccess.list);
            pManager.AddNumberParameter("Height", "H", "Column height", GH_ParamAccess.item);
            pManager.AddParameter(new TB_BlockParam(), "Model Block", "Mb", "Column style block model view", GH_ParamAccess.item);
            pManager.AddParameter(new TB_BlockParam(), "Plan Block", "Pb", "Column style block plan view", GH_ParamAccess.item);
        }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaColumnStyle style = null;
            // The || short-circuits, so IsObjectLoaded is only read after GetDataStyle has
            // succeeded and style is no longer null.
            if (!GetDataStyle(DA, 0, ref style) || !style.IsObjectLoaded)
                return;
            SetProfileStyleOutputs(DA, style);
            // The indices 4, 5 and 6 written here must follow the order in RegisterOutputParams.
            // Moving an output there without changing these numbers would put values on the wrong
            // outputs.
            SetDataNumber(DA, 4, style.DbObject.Get("Height", 0.0));
            DA.SetData(5, new TB_Block(style.DbObject.Get("ModelBlock", TbDbObjectId.Null)));
            DA.SetData(6, new TB_Block(style.DbObject.Get("PlanBlock", TbDbObjectId.Null)));
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaColumnStyleDecompose");
    }
}
