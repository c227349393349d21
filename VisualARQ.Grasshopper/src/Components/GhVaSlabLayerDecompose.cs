/*
 * Declares the component that splits one slab layer into its name, its thickness and its core
 * flag. It is the inverse of the slab layer creation component, and each output holds a single
 * item.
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
using VisualARQ.Grasshopper.Properties;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaSlabLayerDecompose : VA_Component
    {
        // Constructor
        public GhVaSlabLayerDecompose() : base("Deconstruct Slab Layer", "DeSlabLayer", "Deconstruct a slab layer component into its constituent parts.", "VisualARQ", "10.Slab") { }

        // Guid
        public override Guid ComponentGuid => new Guid("{2AD5F043-C1D2-4F88-8DBE-25B989FBBC23}");

        // Register input params
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // One layer is read per run, so a list of layers gives one run each.
            pManager.AddParameter(new GhVaSlabLayerParam(), "Layer", "L", "Input slab layer", GH_ParamAccess.item);
        }

        // Register output params
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Outputs go by position: 0 is the name, 1 the thickness and 2 the core flag.
            // Reordering them changes the index each value is written to.
            pManager.AddTextParameter("Name", "N", "Layer name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Thickness", "T", "Layer thickness", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Core", "C", "Core layer", GH_ParamAccess.item);
        }

        // Set icon
        protected override Bitmap Icon => Properties.Resources.GhVaSlabLayerDecompose;

    }
}
