/*
 * Defines a Grasshopper component that creates or updates a furniture style from a name, a list of
 * components, and model and plan blocks. Both block inputs come with Module1.DefaultBlock as
 * persistent data, so a style can be built without any blocks wired in. SolveInstance looks up the
 * furniture style table of the active database and then leaves the reading of inputs and the
 * building of the style to ReplaceBlockStyle.
 */
using System;
using System.Linq;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Types;
using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaFurnitureStyleCreate : VA_Component
    {
        public GhVaFurnitureStyleCreate() : base("Furniture Style", "FurnitureSty", "Create furniture style from atomic inputs.", "VisualARQ", "13.Furniture")
        { }

        public override Guid ComponentGuid => new Guid("{0DBD2AD8-D89B-45DD-8449-4D39CC23FD39}");

        public override GH_Exposure Exposure => GH_Exposure.tertiary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Furniture style name", GH_ParamAccess.item, "New furniture style");
            // List access lets a style have any number of components, including none.
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Furniture style components\n(none)", GH_ParamAccess.list);
            TB_BlockParam pBlock = new TB_BlockParam();
            pBlock.SetPersistentData(new TB_Block(Module1.DefaultBlock));
            // List access lets several blocks be supplied for the model view.
            pManager.AddParameter(pBlock, "Model Block", "Mb", "Furniture style block model view", GH_ParamAccess.list);
            TB_BlockParam pPBlock = new TB_BlockParam();
            pPBlock.SetPersistentData(new TB_Block(Module1.DefaultBlock));
            pManager.AddParameter(pPBlock, "Plan Block", "Pb", "Furniture style block plan view", GH_ParamAccess.list);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaFurnitureStyleParam(), "Style", "S", "Resulting furniture style", GH_ParamAccess.item);
        }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            TbDbObjectId tableId;
            // The table id is written through a pointer to a local variable, which is why the
            // method is marked unsafe.
            Module1.vadbGetFurnitureStyleTableId(&tableId, Tibo.Database.Active.Pointer, true);
            // The type argument fixes the output wrapper as GhVaFurnitureStyle, and the string
            // names the database class of the style.
            ReplaceBlockStyle<GhVaFurnitureStyle>(DA, tableId, "VaDbFurnitureStyle");
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaFurnitureStyleCreate");
    }
}
