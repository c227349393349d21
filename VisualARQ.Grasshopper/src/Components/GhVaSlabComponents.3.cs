/*
 * Declares the component that splits a slab into its base surface, its boundary curves and its
 * slab options. SolveInstance reads one slab. When that succeeds, it writes the three parts to
 * outputs 0, 1 and 2, in the order they are registered.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Types.Transforms;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using System;
using System.Drawing;
using System.Windows.Forms;
using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Ext;
using Quavevia.Grasshopper.Ext.Attributes;
using TbGh20;
using TbGh20.Params;
using TbGh20.Properties;
using TbGh20.Types;
using VisualARQ.Architecture;
using VisualARQ.Frames;
using VisualARQ.Grasshopper.Coers;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaSlabComponents : VA_Component
    {
        // Constructor
        public GhVaSlabComponents() : base("Deconstruct Slab", "DeSlab", "Deconstruct a slab into its constituent parts.", "VisualARQ", "10.Slab") { }

        // Guid
        public override Guid ComponentGuid => new Guid("{2C194B5C-A459-48CF-8170-C3474E6DD0ED}");

        // Register input params
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSlabParam(), "Slab", "S", "Input slab", GH_ParamAccess.item);
        }

        // Register output params
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // The output order here fixes the indices that SetDataSurface, SetDataCurveList and
            // SetDataOption use below.
            pManager.AddSurfaceParameter("Surface", "S", "Base surface", GH_ParamAccess.item);
            pManager.AddCurveParameter("Curves", "C", "Boundary curves", GH_ParamAccess.list);
            pManager.AddParameter(new GhVaSlabOptionParam(), "Options", "O", "Slab options", GH_ParamAccess.item);
        }

        // Solve instance
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaSlab product = null;
            // When no slab can be read, GetDataProduct returns false and the method returns early.
            // Every output stays unset for this run, and nothing is asked of a null product.
            if (!GetDataProduct(DA, 0, ref product)) return;
            SetDataSurface(DA, 0, product.BaseSurface());
            // The boundary curves go out as a list, matching the list access of output 1.
            SetDataCurveList(DA, 1, product.BaseCurves());
            SetDataOption(DA, 2, product.Option());
        }

        // Set icon
        protected override Bitmap Icon => Properties.Resources.GhVaSlabDecompose;

    }
}
