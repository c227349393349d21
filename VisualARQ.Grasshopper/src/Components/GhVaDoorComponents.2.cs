/*
 * Declares the component that takes a door apart into its insertion host, reference plane and door
 * options. It reads one door item. Its three item outputs are indexed 0 (Host), 1 (Position) and 2
 * (Options) in the order they are added.
 */
using System;

using Grasshopper.Kernel;
using Rhino.Geometry;
using Rhino.Collections;
using Quavevia.Grasshopper;
using System.Drawing;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaDoorComponents : VA_Component
    {
        public override Guid ComponentGuid { get { return new Guid("96188623-1ed3-4bf3-ab41-8d9fe5f55e8b"); } }

        public GhVaDoorComponents()
          : base("Deconstruct Door", "DeDoor",
              "Deconstruct a door into its constituent parts.",
              "VisualARQ", "05.Door")
        {
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaDoorParam(), "Door", "D", "Input door", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // The host output uses the generic host parameter closed over GhVaHost, the same type
            // the Door component takes as input.
            pManager.AddParameter(new GhVaHostParam<GhVaHost>(), "Host", "H", "Door insertion host", GH_ParamAccess.item);
            pManager.AddPlaneParameter("Position", "P", "Door reference plane", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaDoorOptionParam(), "Options", "O", "Door options", GH_ParamAccess.item);
        }

        protected override Bitmap Icon { get { return Module1.drk("GhVaDoorDecompose"); } }
    }
}
