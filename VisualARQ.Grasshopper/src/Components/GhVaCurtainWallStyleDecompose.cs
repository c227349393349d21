/*
 * Reads a curtain wall style and writes its name, its components, and its panel type and alignment
 * as plain integers. The outputs line up with the style builder's inputs, so a style can be taken
 * apart and rebuilt.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Drawing;
    using System.Windows;
    using global::Grasshopper.Kernel;
    using Quavevia.Grasshopper;
    using VisualARQ.Grasshopper.Parameters;
    using VisualARQ.Grasshopper.Types;

    /// <summary>
    /// Mirror of the style builder: outputs line up with its inputs so a style can round-trip
    /// through both.
    /// </summary>
    public class GhVaCurtainWallStyleDecompose : VA_Component
    {
        public GhVaCurtainWallStyleDecompose() : base("Deconstruct Curtain Wall Style", "DeCurtainWallSty", "Deconstruct a curtain wall style into its constituent parts.", "VisualARQ", "02.Curtain Wall")
        { }

        public override Guid ComponentGuid => new Guid("{B44E63D8-1895-4521-B078-8E0B29449A57}");

        public override GH_Exposure Exposure => GH_Exposure.primary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallStyleParam(), "Style", "S", "Input curtain wall style", GH_ParamAccess.item);
        }

        /// <summary>
        /// The solve writes by index, so this order of 0 Name, 1 Components, 2 Panel Type and 3
        /// Panel Alignment must not change.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Curtain wall style name", GH_ParamAccess.item);
            // This output uses list access because a style carries several components. When the
            // list is fed back into the builder, it keeps only the frames, mullions, cells and
            // supports.
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Curtain wall style components\n(Frame, Mullion, Cell and Support components)", GH_ParamAccess.list);
            // Output is a plain integer, not an enum parameter, so downstream code sees 0 or 1
            // rather than a named value.
            pManager.AddIntegerParameter("Panel Type", "T", "Type\nFlat panel=0, Curved panel=1", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Panel Alignment", "A", "Position relative to frame\nInterior=0, Center=1, Exterior=2", GH_ParamAccess.item);
        }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaCurtainWallStyle style = null;
            // Short-circuiting means IsObjectLoaded is only tested once a style was read. An
            // unloaded style returns before DbObject is touched and leaves every output empty.
            if (!GetDataStyle(DA, 0, ref style) || !style.IsObjectLoaded)
                return;
            SetDataString(DA, 0, style.Name);
            // The style's own database pointer is cast to VaDbComponent* for the list helper, and
            // this cast is why the method is unsafe.
            SetDataComponentList(DA, 1, (VaDbComponent*)style.DbObject.Pointer);
            // A missing PanelType falls back to Straight and a missing PanelAlignment to Middle.
            // Each value is converted by a Module1 helper into the integers the builder's enum
            // inputs take.
            DA.SetData(2, Module1.panelStyleToInt(style.Value("PanelType", VaDbCurtainWallStyle.PanelStyle.Straight)));
            DA.SetData(3, Module1.panelAlignmentToInt(style.Value("PanelAlignment", VaDbCurtainWallStyle.PanelAlignment.Middle)));
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallStyleDecompose");
    }
}
