/*
 * Declares a component in the "11.Roof" tab that takes one roof and returns the slabs it is made
 * of, plus a list of breps. Both results are list outputs, so one roof can yield many slabs and
 * breps.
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
    public class GhVaRoofExplode : VA_BakeComponent
    {
        // Constructor
        public GhVaRoofExplode() : base("Roof Explode", "RoofExp", "Explode a roof into its constituent slabs.", "VisualARQ", "11.Roof") { }

        // Guid
        public override Guid ComponentGuid => new Guid("{807FB66D-9777-4B0A-B8AF-E1BAE6D1D040}");

        // Register input params
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // Item access: each roof in the input gets its own run, and that run produces its own
            // slab and brep lists.
            pManager.AddParameter(new GhVaRoofParam(), "Roof", "R", "Input roof", GH_ParamAccess.item);
        }

        // Register output params
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Output 0 is the slab list and output 1 the brep list. Grasshopper sets output data
            // by index, so reordering these registrations changes which index each result goes to.
            pManager.AddParameter(new GhVaSlabParam(), "Slabs", "S", "Roof slabs", GH_ParamAccess.list);
            pManager.AddBrepParameter("Breps", "B", "Roof breps", GH_ParamAccess.list);
        }

        // Set icon
        protected override Bitmap Icon => Properties.Resources.GhVaRoofExplode;
    }
}
