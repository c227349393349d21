/*
 * Declares the slab version of boundary editing: one slab and a list of closed planar curves go
 * in, and one slab comes out. SolveInstance passes the component, its data access and BO_ADD to a
 * three-argument SolveInstance of the same class. The roof subtract component reuses a shared
 * static solver in the same way, passing a different BoolOperType.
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
using TbDb;
using TbGh20;
using TbGh20.Params;
using TbGh20.Properties;
using TbGh20.Types;
using VisualARQ;
using VisualARQ.Architecture;
using VisualARQ.Frames;
using VisualARQ.Grasshopper.Coers;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public partial class GhVaSlabAdd : VA_BakeComponent
    {
        // Constructor
        public GhVaSlabAdd() : base("Slab Add Boundary", "SlabAdd", "Create a slab adding a closed planar curve to an existing one.", "VisualARQ", "10.Slab") { }

        // Guid
        public override Guid ComponentGuid => new Guid("{80995756-4A16-4EFB-9559-4B201D70A55E}");

        // Register input params
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSlabParam(), "Slab", "S", "Input slab", GH_ParamAccess.item);
            // All curves for the current slab arrive as one list and are handled in a single call.
            pManager.AddCurveParameter("Curve", "C", "Boundary curve", GH_ParamAccess.list);
        }

        // Register output params
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSlabParam(), "Slab", "S", "Resulting slab", GH_ParamAccess.item);
        }

        // Solve instance
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            // This calls the three-argument overload, not this method itself: the argument lists
            // differ, so there is no recursion.
            SolveInstance(this, DA, BoolOperType.BO_ADD);
        }

        // Set icon
        protected override Bitmap Icon => Properties.Resources.GhVaSlabAdd;
    }
}
