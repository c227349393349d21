/*
 * Declares the parameter that carries GhVaSlab objects, built on the generic product parameter
 * GhVaProductParamT. The slab add, deconstruct and create components use it, and so does the roof
 * explode component for its slab output.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using System.Windows.Forms;
using Rhino.Geometry;
using Rhino;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Special;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI;
using Quavevia.Grasshopper.Ext;
using GH_IO.Serialization;
using PinkXL.Grasshopper.Ext;
using Rhino.DocObjects;
using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Ext.Attributes;
using TbGh20.Coers;
using TbGh20.Params;
using VisualARQ.Grasshopper.Properties;
using TbGh20.Properties;
using VisualARQ.Architecture;
using VisualARQ.Frames;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Coers;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaSlabParam : GhVaProductParamT<GhVaSlab>
    {
        /// <summary>
        /// The category "Params" and subcategory "Architectural objects" set where this parameter
        /// appears on the Grasshopper toolbar.
        /// </summary>
        public GhVaSlabParam() : base(new GH_InstanceDescription("Slab", "Slab", "Represents a list of slabs.", "Params", "Architectural objects")) { }
        /// <summary>
        /// Saved definitions find this parameter by this GUID, so it must stay fixed.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{DD6CD639-01AC-4608-8D15-2245236114C1}");
        protected override Bitmap Icon => Properties.Resources.GhVaSlabParam;
    }
}
