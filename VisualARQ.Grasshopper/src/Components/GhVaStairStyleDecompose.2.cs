/*
 * Declares Deconstruct Stair Style, which exposes a stair style as nine outputs: its name, its
 * list of slab components and three groups of settings. Each group is a switch followed by its
 * sizes: balanced with radius, tread drawing with thickness and nosing, and riser drawing with
 * thickness.
 */
namespace VisualARQ.Grasshopper.Components
{
    using Grasshopper.Kernel;
    using Grasshopper.Kernel.Parameters;
    using Rhino.Geometry;
    using System;
    using Types;
    using VisualARQ.Grasshopper.Parameters;

    public class GhVaStairStyleDecompose : VA_Component
    {
        public GhVaStairStyleDecompose() : base("Deconstruct Stair Style", "DeStairSty", "Deconstruct a stair style into its constituent parts.",
            "VisualARQ", "08.Stair")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{5DAB5241-E43F-43CA-9FF2-92219BCF5803}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaStairStyleParam(), "Style", "S", "Input stair style", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Stair style name", GH_ParamAccess.item);
            // List access lets this single output carry every component of the style at once.
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(),
                "Components", "C", "Stair style components\n(Slab component)", GH_ParamAccess.list);
            // Each Boolean sits just before the numbers it controls, so indexes 2–3, 4–6 and 7–8
            // form the balanced, tread and riser groups.
            pManager.AddBooleanParameter("Balanced", "B", "Stair is balanced?", GH_ParamAccess.item);
            pManager.AddNumberParameter("Radius", "R", "Stair balanced radius", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Draw tread", "Td", "Draw slab tread", GH_ParamAccess.item);
            pManager.AddNumberParameter("Tread thickness", "Tt", "Tread slab thickness", GH_ParamAccess.item);
            pManager.AddNumberParameter("Tread nosing", "Tn", "Tread slab nosing", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Draw riser", "Rd", "Draw slab riser", GH_ParamAccess.item);
            pManager.AddNumberParameter("Riser thickness", "Rt", "Riser slab thickness", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Module1.drk(GetType().Name); }
        }
    }
}
