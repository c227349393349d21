/*
 * Declares the component that splits one slab options value into its slab style, alignment code,
 * thickness list and edge cut code. Alignment and edge cut are plain integers whose meanings are
 * listed in each description. Unlike the roof options description, this edge cut lists only codes
 * 0 to 2.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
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
    public class GhVaSlabOptionComponents : VA_Component
    {
        // Constructor
        public GhVaSlabOptionComponents() : base("Deconstruct Slab Options", "DeSlabOpts", "Deconstruct a slab options into its constituent parts.", "VisualARQ", "10.Slab") { }

        // Guid
        public override Guid ComponentGuid => new Guid("{46DB17B7-45D5-4883-A85E-6503C5F627D1}");

        // Register input params
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSlabOptionParam(), "Options", "O", "Input slab options", GH_ParamAccess.item);
        }

        // Register output params
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSlabStyleParam(), "Style", "S", "Slab style", GH_ParamAccess.item);
            // Outputs are addressed by position, from 0 to 3 in the order registered here.
            pManager.AddIntegerParameter("Align", "A", "Slab alignment\n0=Top, 1=Center, 2=Bottom", GH_ParamAccess.item);
            // Thickness is the only list output, so one options value can yield several thickness
            // values.
            pManager.AddNumberParameter("Thickness", "T", "Slab thickness", GH_ParamAccess.list);
            pManager.AddIntegerParameter("Edge Cut", "E", "Edge cut\n0=Square, 1=Plumb, 2=Flat", GH_ParamAccess.item);
        }

        // Set icon
        protected override Bitmap Icon => Properties.Resources.GhVaSlabOptionDecompose;

    }
}
