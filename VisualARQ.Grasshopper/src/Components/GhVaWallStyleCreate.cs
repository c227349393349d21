/*
 * Component that creates or replaces a named wall style in the active document from a name, a list
 * of layers, a height and two wrapping codes. Solving reads the inputs and gets the wall style
 * table id through a native call. ReplaceStyle then supplies a "VaDbWallStyle" object for the
 * name, which receives the height and wrapping codes. Last, the layers that are wall components
 * are added to the style. If adding them fails, an error is raised and no style is output.
 */
using System;
using System.Linq;

using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Quavevia;
using Grasshopper.Kernel.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWallStyleCreate : VA_Component
    {
        public override Guid ComponentGuid { get { return new Guid("16505be0-3cb1-4246-9e66-ea258a7efcb4"); } }
        public override GH_Exposure Exposure { get { return GH_Exposure.tertiary; } }

        public GhVaWallStyleCreate()
          : base("Wall Style", "WallSty",
              "Create wall style from atomic inputs.",
              "VisualARQ", "01.Wall") {}

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWallStyleParam(), "Style", "S", "Resulting wall style", GH_ParamAccess.item);
        }

        /// <summary>
        /// The inputs are the outputs of Deconstruct Wall Style.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Wall style name", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Layers", "L", "Wall style layers", GH_ParamAccess.list);
            // Height defaults to Tibo.Walls.DefaultHeight, and both wrapping codes default to 0.
            pManager.AddNumberParameter("Height", "H", "Wall height", GH_ParamAccess.item, Tibo.Walls.DefaultHeight);
            // The wrapping codes are stored as plain integers, and Deconstruct Wall Style reads
            // them back with 0 as its default.
            pManager.AddIntegerParameter("Wrapping Ends", "E", "Wrapping\nNone=0, Exterior=1, Interior=2", GH_ParamAccess.item, 0);
            pManager.AddIntegerParameter("Wrapping Openings", "O", "Wrapping\nNone=0, Exterior=1, Interior=2", GH_ParamAccess.item, 0);
        }

        /// <summary>
        /// Makes the style of this name in the document's wall style table (a style of the same name
        /// is replaced) with copies of the layers.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            var layers = new System.Collections.Generic.List<GhVaComponent>();
            double height = 0;
            int wrappingEnds = 0, wrappingOpenings = 0;
            // This is read first and its result is ignored, so a missing layer list leaves the
            // list empty and the style is still made.
            DA.GetDataList(1, layers);
            // A failed read of name, height or either wrapping code ends the solve before the
            // style table is touched.
            if (!DA.GetData(0, ref name) || !DA.GetData(2, ref height) || !DA.GetData(3, ref wrappingEnds) || !DA.GetData(4, ref wrappingOpenings))
                return;
            TbDbObjectId tableId;
            // The table id is written into tableId through its address, which needs the unsafe
            // method context.
            Module1.vadbGetWallStyleTableId(&tableId, Tibo.Database.Active.Pointer, true);
            // ReplaceStyle receives the table id, the object class name and the style name. The
            // object it returns receives all the settings below.
            Tibo.DbObject style = ReplaceStyle(tableId, "VaDbWallStyle", name);
            style.Set("Height", height).Set("WrappingEnds", wrappingEnds).Set("WrappingOpenings", wrappingOpenings);
            var result = new GhVaWallStyle(style.Id);
            // Only GhVaWallComponent items are passed on, so other component kinds in the list are
            // dropped without a message. A false result means a layer was not added.
            if (!result.AddComponents(layers.Where(layer => layer is GhVaWallComponent).ToList()))
            {
                // The style created and set above stays in the table; only the output is withheld.
                AddRuntimeMessage(GH_RuntimeMessageLevel.Error, "A layer could not be added to the style.");
                return;
            }
            SetDataStyle(DA, 0, result);
        }

        protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaWallStyleCreate"); } }
        
    }
}
