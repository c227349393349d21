/*
 * Declares the component in the "10.Slab" tab that creates one slab from a boundary curve or
 * surface. It mirrors the roof creation component: a geometry input, then an options input
 * preloaded with a default GhVaSlabOption. This means a slab can be made from geometry alone.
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
    public class GhVaSlabCreate : VA_BakeComponent
    {
        // Constructor
        public GhVaSlabCreate() : base("Slab", "Slab", "Create a slab from boundary curve or surface.", "VisualARQ", "10.Slab") { }

        // Guid
        public override Guid ComponentGuid => new Guid("{AF7306F3-C49B-48C4-9A38-3D9F92AC6B93}");

        // Register input params
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddGeometryParameter("Geometry", "G", "Boundary curve o surface", GH_ParamAccess.item);
            // Index 0 is the geometry input registered just above, so this call must come after
            // that one.
            SetDefaultClosedCurveGeom(pManager[0]);
            GhVaSlabOptionParam optionParam = null;
            optionParam = new GhVaSlabOptionParam();
            // The Options input uses this default value whenever it has no wire or data of its
            // own.
            optionParam.AddPersistentData(new GhVaSlabOption());
            pManager.AddParameter(optionParam, "Options", "O", "Slab options", GH_ParamAccess.item);
        }

        // Register output params
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Inputs and output all use item access, so each geometry item gives one slab.
            pManager.AddParameter(new GhVaSlabParam(), "Slab", "S", "Resulting slab", GH_ParamAccess.item);
        }

        // Set icon
        protected override Bitmap Icon => Properties.Resources.GhVaSlabCreate;
    }
}
