/*
 * Bakeable component that builds a door from an insertion host, an insert point and door options.
 * The Host and Options inputs are seeded with default-constructed values. The Position point is
 * registered without a default. The single output carries the resulting door.
 */
using System;
using System.Linq;

using Grasshopper.Kernel;
using Rhino.Geometry;
using Rhino.Collections;
using Quavevia.Grasshopper;
using System.Drawing;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

using GHP = Grasshopper.Kernel.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaDoorCreate : VA_BakeComponent
    {
        public override Guid ComponentGuid { get { return new Guid("6924aee3-0d18-48f2-a5ec-1f0203d39fb8"); } }

        public GhVaDoorCreate()
          : base("Door", "Door",
              "Create a door from insert point.",
              "VisualARQ", "05.Door")
        {
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // pOptions is assigned only after the host and point inputs are added. This keeps the
            // input order at Host (0), Position (1), Options (2).
            GhVaDoorOptionParam pOptions = null; pOptions = null;
            GhVaHostParam<GhVaHost> pHost = null; pHost = new GhVaHostParam<GhVaHost>();
            // A new GhVaHost is stored as the Host input's persistent default.
            pHost.AddPersistentData(new GhVaHost());
            pManager.AddParameter(pHost, "Host", "H", "Door insertion host", GH_ParamAccess.item);
            pManager.AddPointParameter("Position", "P", "Door insert point", GH_ParamAccess.item);

            pOptions = new GhVaDoorOptionParam();
            // Options gets a default-constructed GhVaDoorOption, so the input has data when
            // nothing is wired in.
            pOptions.AddPersistentData(new GhVaDoorOption());
            pManager.AddParameter(pOptions, "Options", "O", "Door options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaDoorParam(), "Door", "D", "Resulting door", GH_ParamAccess.item);
        }

        protected override Bitmap Icon { get { return Module1.drk("GhVaDoorCreate"); } }
    }
}
