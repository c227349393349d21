/*
 * Reads a stair style and writes its parts to nine outputs: the name, the component list, the
 * balancing flag and radius, and the tread and riser draw flags and sizes. The solve first checks
 * that a style arrived and that its database object is loaded. If either check fails it returns,
 * and every output stays empty. Each setting is then read from the style by key, with a fallback
 * value of the same kind as the output it feeds.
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
    /// <summary>
    /// Splits a stair style into its name, components, balancing settings and tread and riser
    /// settings.
    /// </summary>
    public class GhVaStairStyleDecompose : VA_Component
    {
        public GhVaStairStyleDecompose() : base("Deconstruct Stair Style", "DeStairSty",
            "Deconstruct a stair style into its constituent parts.",
            "VisualARQ", "08.Stair") { }

        /// <summary>
        /// The GUID is how Grasshopper recognises this component in saved definitions, so changing
        /// it breaks files that already hold it.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{5DAB5241-E43F-43CA-9FF2-92219BCF5803}");
        public override GH_Exposure Exposure => GH_Exposure.quarternary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaStairStyleParam(), "Style", "S", "Input stair style", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Stair style name", GH_ParamAccess.item);
            // This is a list output. Its description says it holds slab components.
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Stair style components\n(Slab component)", GH_ParamAccess.list);
            pManager.AddBooleanParameter("Balanced", "B", "Stair is balanced?", GH_ParamAccess.item);
            // The radius goes with the Balanced flag above, so read it as the balancing radius.
            pManager.AddNumberParameter("Radius", "R", "Stair balanced radius", GH_ParamAccess.item);
            // Each part has a draw flag followed by its sizes: tread thickness and nosing, then
            // riser thickness.
            pManager.AddBooleanParameter("Draw tread", "Td", "Draw slab tread", GH_ParamAccess.item);
            pManager.AddNumberParameter("Tread thickness", "Tt", "Tread slab thickness", GH_ParamAccess.item);
            pManager.AddNumberParameter("Tread nosing", "Tn", "Tread slab nosing", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Draw riser", "Rd", "Draw slab riser", GH_ParamAccess.item);
            pManager.AddNumberParameter("Riser thickness", "Rt", "Riser slab thickness", GH_ParamAccess.item);
        }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaStairStyle style = null;
            // Short-circuit evaluation means IsObjectLoaded is only read after GetDataStyle has
            // succeeded, so a null style never reaches it.
            if (!GetDataStyle(DA, 0, ref style) || !style.IsObjectLoaded)
                return;
            SetDataString(DA, 0, style.Name);
            // The style's native database object is passed on as a VaDbComponent pointer, and the
            // component list is read from it. This pointer cast is why the method is unsafe.
            SetDataComponentList(DA, 1, (VaDbComponent*)style.DbObject.Pointer);
            // The output indices must follow the registration order: 2 is Balanced, 4 is Draw
            // tread and 7 is Draw riser. The flags are set directly with DA.SetData.
            DA.SetData(2, style.Value("Balanced", false));
            // Sizes use 0.0 as the fallback passed to Value and go through SetDataNumber, unlike
            // the three flags, which use false.
            SetDataNumber(DA, 3, style.Value("Radius", 0.0));
            DA.SetData(4, style.Value("DrawTread", false));
            SetDataNumber(DA, 5, style.Value("TreadThickness", 0.0));
            SetDataNumber(DA, 6, style.Value("TreadNosing", 0.0));
            DA.SetData(7, style.Value("DrawRiser", false));
            SetDataNumber(DA, 8, style.Value("RiserThickness", 0.0));
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaStairStyleDecompose");
    }
}
