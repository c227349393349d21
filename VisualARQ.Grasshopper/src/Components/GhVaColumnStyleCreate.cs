using System;
using Grasshopper.Kernel;
using Rhino.Geometry;
using System.Linq;
using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Creates a column style from the outputs of Deconstruct Column Style: name, coatings,
    /// profile, sizes, height and blocks.
    /// </summary>
    public class GhVaColumnStyleCreate : VA_Component
    {
        public GhVaColumnStyleCreate() : base("Column Style", "ColumnSty", "Create column style from atomic inputs.", "VisualARQ", "04.Column")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{BA95AF3B-C596-4B03-A5D2-346249DCEA5F}"); }
        }

        /// <summary>
        /// Tertiary exposure puts it in the same group as the coating create component.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
        

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Item access gives one style per solve.
            pManager.AddParameter(new GhVaColumnStyleParam(), "Style", "S", "Resulting column style", GH_ParamAccess.item);
        }

        /// <summary>
        /// The inputs are the outputs of Deconstruct Column Style; all but the profile have defaults
        /// (no coatings, the profile itself as the one size, the default height, no blocks).
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Column style name", GH_ParamAccess.item, "New column style");
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Column style components\n(Coating component)", GH_ParamAccess.list);
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Column style profile", GH_ParamAccess.item);
            var sizesParam = new VA_ProfileParam();
            sizesParam.SetPersistentData(new VA_Profile(Module1.DefaultBlock));
            pManager.AddParameter(sizesParam, "Sizes", "S", "Column style profile sizes", GH_ParamAccess.list);
            pManager.AddNumberParameter("Height", "H", "Column height", GH_ParamAccess.item, Tibo.BeamsColumns.DefaultColumnHeight);
            var modelParam = new TB_BlockParam();
            modelParam.SetPersistentData(new TB_Block(Module1.DefaultBlock));
            pManager.AddParameter(modelParam, "Model Block", "Mb", "Column style block model view", GH_ParamAccess.item);
            var planParam = new TB_BlockParam();
            planParam.SetPersistentData(new TB_Block(Module1.DefaultBlock));
            pManager.AddParameter(planParam, "Plan Block", "Pb", "Column style block plan view", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes the style of this name in the document's column style table (a style of the same
        /// name is replaced) with copies of the coatings, the profile and its sizes, the height and
        /// the blocks; a size that is the default profile stands for the style's profile itself.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            var components = new System.Collections.Generic.List<GhVaComponent>();
            VA_Profile profile = null;
            var sizes = new System.Collections.Generic.List<VA_Profile>();
            double height = 0;
            TB_Block modelBlock = null, planBlock = null;
            if (!DA.GetData(0, ref name) || !DA.GetData(2, ref profile) || !DA.GetDataList(3, sizes) || !DA.GetData(4, ref height) ||
                !DA.GetData(5, ref modelBlock) || !DA.GetData(6, ref planBlock))
                return;
            DA.GetDataList(1, components);
            TbDbObjectId tableId;
            Module1.vadbGetColumnStyleTableId(&tableId, Tibo.Database.Active.Pointer, true);
            Tibo.DbObject style = ProfileStyle(tableId, "VaDbColumnStyle", name, profile, sizes);
            if (style == null)
                return;
            foreach (Tibo.DbObject old in style.Children.ToArray())
                old.Erased = true;
            style.Children.Clear();
            style.Set("Height", height).Set("ModelBlock", modelBlock.Id).Set("PlanBlock", planBlock.Id);
            SetDataStyleWith(DA, new GhVaColumnStyle(style.Id), components.Where(component => component is GhVaCoating).ToList(), "coating");
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaColumnStyleCreate");
    }
}
