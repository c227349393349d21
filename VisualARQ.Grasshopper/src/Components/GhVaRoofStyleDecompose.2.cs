/*
 * Declares the component that splits a roof style into its name, its slab style and its edge cut
 * code, the reverse of the roof style creation component. Each output holds one item, and the slab
 * style is presented as the roof's default slope.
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
using VisualARQ;
using VisualARQ.Architecture;
using VisualARQ.Frames;
using VisualARQ.Grasshopper.Coers;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Properties;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaRoofStyleDecompose : VA_Component
    {
        // Constructor
        public GhVaRoofStyleDecompose() : base("Deconstruct Roof Style", "DeRoofSty", "Deconstruct a roof style into its constituent parts.", "VisualARQ", "11.Roof") { }

        // Guid
        public override Guid ComponentGuid => new Guid("{A0856446-F9C1-4800-8331-FF823F0C9A49}");

        // Register input params
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // One style is read per run, so a list of styles gives one run each.
            pManager.AddParameter(new GhVaRoofStyleParam(), "Style", "S", "Input roof style", GH_ParamAccess.item);
        }

        // Register output params
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Outputs go by position: 0 is the name, 1 the slab style and 2 the edge cut. This
            // matches the input order of the style creation component.
            pManager.AddTextParameter("Name", "N", "Roof style name", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaSlabStyleParam(), "Slope", "S", "Roof default slope\n(Slab Style)", GH_ParamAccess.item);
            // The description lists only codes 0 to 2, the same set the style creation input
            // offers by name.
            pManager.AddIntegerParameter("Edge Cut", "E", "Edge cut\n0=Square, 1=Plumb, 2=Flat", GH_ParamAccess.item);
        }

        // Set icon
        protected override Bitmap Icon => Properties.Resources.GhVaRoofStyleDecompose;

    }
}
