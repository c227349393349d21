/*
 * Declares the Grasshopper parameter that carries GhVaSlabOption values between slab components.
 * It builds on TB_PersistentParam so it can also hold data set on the parameter itself, as the
 * slab creation component does with its default options.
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
    public class GhVaSlabOptionParam : TB_PersistentParam<GhVaSlabOption>
    {
        public GhVaSlabOptionParam() : base(new GH_InstanceDescription("SlabOpts", "SlabOpts", "Slab Options", null, null), false) { }
        /// <summary>
        /// This GUID identifies the parameter in saved Grasshopper files, so changing it breaks the
        /// link to copies already saved.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{A1182CE4-D9B0-4CFB-AD8B-2B5C59201A91}");
        protected override Bitmap Icon => Properties.Resources.GhVaSlabOptionParam;
    }
}
