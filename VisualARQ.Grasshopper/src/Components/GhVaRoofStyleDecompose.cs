using System;
using System.Drawing;

using Rhino.Geometry;
using Rhino.DocObjects;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

using TbDb;
using VisualARQ;
using Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Splits a roof style back into name, slope slab style and edge cut, the same three values the
    /// Roof Style component takes.
    /// </summary>
    public class GhVaRoofStyleDecompose : VA_Component
    {
        /// <summary>
        /// Initializes a new instance of the GhVaRoofStyleDecompose class.
        /// </summary>
        public GhVaRoofStyleDecompose() : base("Deconstruct Roof Style", "DeRoofSty", "Deconstruct a roof style into its constituent parts.", "VisualARQ", "11.Roof") { }

        /// <summary>
        /// Gets the unique ID for this component. Do not change this ID after release.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{A0856446-F9C1-4800-8331-FF823F0C9A49}");

        /// <summary>
        /// Gets the exposure level for this component.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.quarternary;

        /// <summary>
        /// Registers all the input parameters for this component.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofStyleParam(), "Style", "S", "Input roof style", GH_ParamAccess.item);
        }

        /// <summary>
        /// Registers all the output parameters for this component.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Output order mirrors the Roof Style inputs, so a deconstructed style can be wired
            // straight back in.
            pManager.AddTextParameter("Name", "N", "Roof style name", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaSlabStyleParam(), "Slope", "S", "Roof default slope\n(Slab Style)", GH_ParamAccess.item);
            // Edge cut codes are 0 to 2 only. The By Style values do not apply at the style level.
            pManager.AddIntegerParameter("Edge Cut", "E", "Edge cut\n0=Square, 1=Plumb, 2=Flat", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaRoofStyle style = null;
            if (!GetDataStyle(DA, 0, ref style) || !style.IsObjectLoaded)
                return;
            SetDataString(DA, 0, style.Name);
            TbDbObjectId slabStyleId = style.Value("SlabStyle", TbDbObjectId.Null);
            SetDataStyle(DA, 1, slabStyleId.IsNull ? new GhVaSlabStyle() : new GhVaSlabStyle(slabStyleId));
            DA.SetData(2, (int)style.Value("EdgeType", Tibo.Roofs.DefaultEdgeCut));
        }

        /// <summary>
        /// Gets the icon for this component.
        /// </summary>
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaRoofStyleDecompose");
    }
}
