/*
 * Defines a pair of Grasshopper components for roof styles. One assembles a style from a name, a
 * slab style and an edge cut, and the other splits a style back into three outputs. They connect
 * through GhVaRoofStyleParam, which is the output of the create component and the input of the
 * deconstruct component. Both sides describe edge cut with the same codes: 0 Square, 1 Plumb, 2
 * Flat.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaRoofStyleDecompose : VA_Component
    {
        public GhVaRoofStyleDecompose() :
            base("Deconstruct Roof Style", "DeRoofSty", "Deconstruct a roof style into its constituent parts.", "VisualARQ", "11.Roof") { }

        public override System.Guid ComponentGuid => new System.Guid("{A0856446-F9C1-4800-8331-FF823F0C9A49}");

        protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaRoofStyleDecompose;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofStyleParam(), "Style", "S", "Input roof style", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Roof style name", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaSlabStyleParam(), "Slope", "S", "Roof default slope\n(Slab Style)", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Edge Cut", "E", "Edge cut\n0=Square, 1=Plumb, 2=Flat", GH_ParamAccess.item);
        }
    }

    public class GhVaRoofStyleCreate : VA_Component
    {
        public GhVaRoofStyleCreate() :
            base("Roof Style", "RoofSty", "Create a roof style from atomic inputs.", "VisualARQ", "11.Roof") { }

        public override System.Guid ComponentGuid => new System.Guid("{4B72FE81-68AB-468F-8662-F55B819990E2}");

        protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaRoofStyleCreate;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            Param_Integer edgeCut;
            pManager.AddTextParameter("Name", "N", "Roof style name", GH_ParamAccess.item, "New roof style");
            // Unlike Name and Edge Cut, this input gets no default value.
            pManager.AddParameter(new GhVaSlabStyleParam(), "Slab style", "S", "Slope slab style", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Edge Cut", "E", "Edge cut\n0=Square, 1=Plumb, 2=Flat", GH_ParamAccess.item, 2);
            // The index 2 is hard-coded, so it depends on Edge Cut being the third input
            // registered. If an input is inserted before it, the named values go to the wrong
            // parameter, or are skipped when the as-cast yields null.
            edgeCut = pManager[2] as Param_Integer;
            if (edgeCut != null)
            {
                edgeCut.AddNamedValue("Square", 0);
                edgeCut.AddNamedValue("Plumb", 1);
                edgeCut.AddNamedValue("Flat", 2);
            }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofStyleParam(), "Style", "S", "Resulting roof style", GH_ParamAccess.item);
        }
    }
}
