/*
 * Builds a stair style in the active document from a name, a list of components, and seven
 * settings for balancing, tread and riser. SolveInstance reads all inputs and gets the stair style
 * table id of the active database. ReplaceStyle then produces the named style, and the seven
 * settings are written onto it under string keys. Finally the style and its slab components go to
 * SetDataStyleWith for the output.
 */
using System;
using System.Drawing;
using System.Linq;

using Rhino;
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
    /// Builds a stair style. Its output is registered here, and its inputs further down.
    /// </summary>
    public class GhVaStairStyleCreate : VA_Component
    {
        public GhVaStairStyleCreate() : base("Stair Style", "StairSty",
            "Create stair style from atomic inputs.",
            "VisualARQ", "08.Stair") { }

        public override Guid ComponentGuid => new Guid("{94699EE0-1331-4E26-A8D8-B5864A01C0A0}");
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
        
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaStairStyleParam(), "Style", "S", "Resulting stair style", GH_ParamAccess.item);
        }

        /// <summary>
        /// The inputs are the outputs of Deconstruct Stair Style.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // Name has no default, unlike the other item inputs, so leaving it unconnected stops
            // SolveInstance before any style is made.
            pManager.AddTextParameter("Name", "N", "Stair style name", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Stair style components\n(Slab component)", GH_ParamAccess.list);
            // This input and the six after it have defaults of false or 0.0, so when unconnected
            // they still yield a value and do not stop the solve.
            pManager.AddBooleanParameter("Balanced", "B", "Stair is balanced?", GH_ParamAccess.item, false);
            pManager.AddNumberParameter("Radius", "R", "Stair balanced radius", GH_ParamAccess.item, 0.0);
            pManager.AddBooleanParameter("Draw tread", "Td", "Draw slab tread", GH_ParamAccess.item, false);
            pManager.AddNumberParameter("Tread thickness", "Tt", "Tread slab thickness", GH_ParamAccess.item, 0.0);
            pManager.AddNumberParameter("Tread nosing", "Tn", "Tread slab nosing", GH_ParamAccess.item, 0.0);
            pManager.AddBooleanParameter("Draw riser", "Rd", "Draw slab riser", GH_ParamAccess.item, false);
            pManager.AddNumberParameter("Riser thickness", "Rt", "Riser slab thickness", GH_ParamAccess.item, 0.0);
        }

        /// <summary>
        /// Makes the style of this name in the document's stair style table (a style of the same name
        /// is replaced) with copies of the slabs.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            var components = new System.Collections.Generic.List<GhVaComponent>();
            bool balanced = false, drawTread = false, drawRiser = false;
            double radius = 0, treadThickness = 0, treadNosing = 0, riserThickness = 0;
            // The list result is ignored, so an empty component list does not stop solving.
            DA.GetDataList(1, components);
            // If any of the eight item reads fails, the method returns with no output; the checks
            // run left to right and stop at the first failure.
            if (!DA.GetData(0, ref name) || !DA.GetData(2, ref balanced) || !DA.GetData(3, ref radius) ||
                !DA.GetData(4, ref drawTread) || !DA.GetData(5, ref treadThickness) || !DA.GetData(6, ref treadNosing) ||
                !DA.GetData(7, ref drawRiser) || !DA.GetData(8, ref riserThickness))
                return;
            TbDbObjectId tableId;
            Module1.vadbGetStairStyleTableId(&tableId, Tibo.Database.Active.Pointer, true);
            // The settings are written after ReplaceStyle so that they land on the style it
            // returns.
            Tibo.DbObject style = ReplaceStyle(tableId, "VaDbStairStyle", name, true);
            // Set returns the object, which lets the seven writes chain, and each value goes under
            // its own string key.
            style.Set("Balanced", balanced).Set("Radius", radius).Set("DrawTread", drawTread).Set("TreadThickness", treadThickness)
                .Set("TreadNosing", treadNosing).Set("DrawRiser", drawRiser).Set("RiserThickness", riserThickness);
            // Only GhVaStairSlab items reach the style; other component types in the list are
            // dropped without a warning.
            SetDataStyleWith(DA, new GhVaStairStyle(style.Id), components.Where(component => component is GhVaStairSlab).ToList(), "slab");
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaStairStyleCreate");
    }
}
