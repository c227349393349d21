/*
 * Grasshopper component that makes a curtain wall style in the document's curtain wall style
 * table. It reads a name, a list of components and two enum codes. It then asks ReplaceStyle for
 * the style object and sets its panel type and alignment. It hands the style and the frame,
 * mullion, cell and support components on to SetDataStyleWith. Any other component kind in the
 * list is left out without a warning. The name and the two enum inputs are required; the component
 * list is not.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Linq;
    using System.Drawing;
    using System.Windows;
    using global::Grasshopper.Kernel;
    using Quavevia.Grasshopper;
    using VisualARQ.Grasshopper.Parameters;
    using VisualARQ.Grasshopper.Types;

    public class GhVaCurtainWallStyleCreate : VA_Component
    {
        public GhVaCurtainWallStyleCreate() : base("Curtain Wall Style", "CurtainWallSty", "Create a curtain wall style from atomic inputs.", "VisualARQ", "02.Curtain Wall")
        { }

        public override Guid ComponentGuid => new Guid("{9E159915-822B-4A95-B8B6-BB970A2A0A91}");

        public override GH_Exposure Exposure => GH_Exposure.tertiary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Curtain wall style name", GH_ParamAccess.item, "New curtain wall style");
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Curtain wall style components\n(Frame, Mullion, Cell and Support components)", GH_ParamAccess.list);

            // Panel type
            AddEnumParameter(pManager, "Panel Type", "T", "Type\nFlat panel=0, Curved panel=1", GH_ParamAccess.item, (int)GhVaCurtainWallPanelType.Curved);
            // pManager[2] is the Panel Type enum that was just added. The named values give it
            // labelled choices with icons, and the default is Curved.
            if (pManager[2] is Param_Enum enumType)
            {
                enumType.AddNamedValue("Flat panel", (int)GhVaCurtainWallPanelType.Flat, Module1.GetResourceBitmap("GhVaCurtainWallFlatPanel"));
                enumType.AddNamedValue("Curved panel", (int)GhVaCurtainWallPanelType.Curved, Module1.GetResourceBitmap("GhVaCurtainWallCurvedPanel"));
            }

            // Panel alignment
            AddEnumParameter(pManager, "Panel Alignment", "A", "Position relative to frame\nInterior=0, Center=1, Exterior=2", GH_ParamAccess.item, (int)GhVaCurtainWallPanelAlignment.Center);
            // Index 3 is the Panel Alignment enum added just above. Its default is Center.
            if (pManager[3] is Param_Enum enumAlignment)
            {
                enumAlignment.AddNamedValue("Interior", (int)GhVaCurtainWallPanelAlignment.Interior, Module1.GetResourceBitmap("GhVaAlignInterior"));
                enumAlignment.AddNamedValue("Center", (int)GhVaCurtainWallPanelAlignment.Center, Module1.GetResourceBitmap("GhVaAlignCenter"));
                enumAlignment.AddNamedValue("Exterior", (int)GhVaCurtainWallPanelAlignment.Exterior, Module1.GetResourceBitmap("GhVaAlignExterior"));
            }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallStyleParam(), "Style", "S", "Resulting curtain wall style", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes the style of this name in the document's curtain wall style table (a style of the
        /// same name is replaced) with copies of the frames, mullions, cells and supports.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            var components = new System.Collections.Generic.List<GhVaComponent>();
            // These starting values are overwritten when GetData succeeds. If GetData fails, the
            // method returns before they are used.
            int panelType = 1, panelAlignment = 1;
            // The result of GetDataList is not checked. A missing or empty component list still
            // produces a style, with no components.
            DA.GetDataList(1, components);
            if (!DA.GetData(0, ref name) || !DA.GetData(2, ref panelType) || !DA.GetData(3, ref panelAlignment))
                return;
            TbDbObjectId tableId;
            // The table id is written through the pointer from the active database.
            Module1.vadbGetCurtainWallStyleTableId(&tableId, Tibo.Database.Active.Pointer);
            Tibo.DbObject style = ReplaceStyle(tableId, "VaDbCurtainWallStyle", name, true);
            // The integer inputs go through Module1 converters before they are stored. For
            // example, a panel type of 0 is passed as intToPanelStyle(0), matching "Flat panel=0"
            // in the input's description.
            style.Set("PanelType", Module1.intToPanelStyle(panelType)).Set("PanelAlignment", Module1.intToPanelAlignment(panelAlignment));
            // FindAll keeps only the four curtain-wall component kinds, in their input order. For
            // example, a list of [frame, coating, cell] becomes [frame, cell].
            SetDataStyleWith(DA, new GhVaCurtainWallStyle(style.Id), components.FindAll(component => component is GhVaCurtainWallFrame || component is GhVaCurtainWallMullion ||
                component is GhVaCurtainWallCell || component is GhVaCurtainWallSupport), "component");
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallStyleCreate");
    }
}
