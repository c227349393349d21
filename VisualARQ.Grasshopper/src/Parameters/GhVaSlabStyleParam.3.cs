/*
 * Declares the parameter for GhVaSlabStyle values, built on the generic GhVaStyleParam. Roof style
 * creation and deconstruction use it for the slab style part, and slab options deconstruction uses
 * it for its style output.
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
using GH_IO.Serialization;
using PinkXL.Grasshopper.Ext;
using Rhino.DocObjects;
using Rhino.DocObjects.Custom;
using Rhino.Display;
using Rhino.Collections;
using Quavevia.Grasshopper.Ext;
using TbGh20.Coers;
using TbGh20.Params;
using VisualARQ.Grasshopper.Properties;
using VisualARQ.Architecture;
using VisualARQ.Frames;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Coers;
using Quavevia.Grasshopper;
using TbGh20.Properties;
using Quavevia.Grasshopper.Ext.Attributes;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaSlabStyleParam : GhVaStyleParam<GhVaSlabStyle>
    {
        /// <summary>
        /// It is listed under "Params" in the "Architectural styles" subcategory, separate from the
        /// "Architectural objects" used by the slab parameter.
        /// </summary>
        public GhVaSlabStyleParam() : base(new GH_InstanceDescription("Slab Style", "SlabSty", "Represents a slab style.", "Params", "Architectural styles")) { }
        /// <summary>
        /// Changing this GUID would break the link to copies of this parameter already placed in
        /// saved definitions.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{360FEE94-A5CA-4C9C-AD32-0DF6C4AE5FC3}");
        protected override Bitmap Icon => Properties.Resources.GhVaSlabStyleParam;
    }
}
