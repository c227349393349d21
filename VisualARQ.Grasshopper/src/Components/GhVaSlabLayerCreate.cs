/*
 * Declares the component in the "10.Slab" tab that produces one slab layer value. Its output type,
 * GhVaSlabLayerParam, is the same type the slab layer decompose component takes as input, so a
 * layer can pass straight from one to the other.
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
using System.Linq;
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
    public class GhVaSlabLayerCreate : VA_Component
    {
        // Constructor
        public GhVaSlabLayerCreate() : base("Slab Layer", "SlabLayer", "Create a slab layer from atomic inputs.", "VisualARQ", "10.Slab") { }

        // Guid
        public override Guid ComponentGuid => new Guid("{E1FE5054-479C-470C-A770-3BA7768C13B3}");

        // Register output params
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // The layer is written to index 0, the only output.
            pManager.AddParameter(new GhVaSlabLayerParam(), "Layer", "L", "Resulting slab layer", GH_ParamAccess.item);
        }

        // Set icon
        protected override Bitmap Icon => Properties.Resources.GhVaSlabLayerCreate;

    }
}
