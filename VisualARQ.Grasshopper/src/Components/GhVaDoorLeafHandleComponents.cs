/*
 * Declares two door components built around the door leaf handle parameter. One outputs a handle
 * value; the other breaks a handle into its name, integer-coded type, escutcheon, orientation,
 * alignments, offsets and side. Each registers its parameters, a distinct GUID and an icon. For
 * the integer outputs, the meaning of each code appears only in that output's description.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using System.Linq;
using Grasshopper.Kernel.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// GhVaDoorLeafHandleCreate component.
    /// </summary>
    public class GhVaDoorLeafHandleCreate : VA_Component
    {
        public GhVaDoorLeafHandleCreate() : base("Door Leaf Handle", "DoorLeafHandle", "Create door leaf Handle from atomic inputs.", "VisualARQ",
            "05.Door") { }

        public override Guid ComponentGuid { get; } = new Guid("{D5A1E221-BE24-42FA-AEF2-B3F276C9BBCA}");

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // The single output uses the handle parameter type, so its value can be wired straight
            // into the decompose component's "Handle" input.
            pManager.AddParameter(new GhVaDoorLeafHandleParam(), "Handle", "G", "Resulting door leaf handle", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Properties.Resources.GhVaDoorLeafHandle;
    }

    /// <summary>
    /// GhVaDoorLeafHandleDecompose component.
    /// </summary>
    public class GhVaDoorLeafHandleDecompose : VA_Component
    {
        public GhVaDoorLeafHandleDecompose() : base("Deconstruct Door Leaf Handle", "DeDoorLeafHandle", "Deconstruct a door leaf handle into its constituent parts.", "VisualARQ",
            "05.Door") { }

        public override Guid ComponentGuid { get; } = new Guid("{2FD8D6EA-409C-4EAE-AA0E-7CD3573C8D53}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaDoorLeafHandleParam(), "Handle", "H", "Input door leaf handle", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Handle name", GH_ParamAccess.item);
            // These enum-like fields are output as plain integers. The codes listed in each
            // description, for example 0=Lever, 1=Knob, 2=Embedded, are the only mapping given, so
            // downstream definitions must compare against those numbers.
            pManager.AddIntegerParameter("Handle Type", "H", "\n0=Lever, 1=Knob, 2=Embedded", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Escutcheon", "E", " Escutcheon Type \n0=Rectangle, 1=Circle, 2=Square", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Orientation", "O", " Orientation of the handle \n0=Vertical, 1=Horizontal", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Vertical Alignment", "VA", "\n0=Top, 1=Middle, 2=Bottom", GH_ParamAccess.item);
            // Each offset comes out as a number right after its matching alignment code: vertical
            // offset follows vertical alignment, and horizontal offset follows horizontal
            // alignment.
            pManager.AddNumberParameter("Vertical Offset", "VO", "Handle vertical offset", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Horizontal Alignment", "HA", "\n0=Edge, 1=Center", GH_ParamAccess.item);
            pManager.AddNumberParameter("Horizontal Offset", "HO", "Handle horizontal offset", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Side", "S", " Side of the door for the handle \n0=Interior, 1=Exterior", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Properties.Resources.GhVaDoorLeafHandleDecompose;
    }
}
