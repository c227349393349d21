/*
 * Declares Grasshopper components in create/deconstruct pairs for window leaves, leaf glass and
 * leaf handles. Each create component registers a single output of its part type and overrides no
 * input registration. Each deconstruct component takes that part as one item and spreads its
 * properties over separate outputs. The leaf deconstructor is the only one with a list output: its
 * Components output holds generic components, described as the leaf glass.
 */
using System;
using System.Drawing;

using Grasshopper.Kernel;
using Rhino.Geometry;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Architecture;
using VisualARQ.Architecture.Components;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Creates a leaf. It overrides only output registration, so the one Leaf output is the whole
    /// interface this class declares.
    /// </summary>
    public class GhVaWindowLeafCreate : VA_Component
    {
        public GhVaWindowLeafCreate()
            : base
            (
                "Window Leaf",
                "WindowLeaf",
                "Create window leaf from atomic inputs.",
                "VisualARQ",
                "06.Window"
            )
        { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{799BBB1E-6130-4E2A-917D-44C876CCB195}"); }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            GhVaWindowLeafParam param;
            pManager.AddParameter(param = new GhVaWindowLeafParam(), "Leaf", "L", "Resulting window leaf", GH_ParamAccess.item);
        }

        protected override Bitmap Icon
        {
            get { return Properties.Resources.GhVaWindowLeaf; }
        }
    }

    /// <summary>
    /// Outputs are indexed in registration order, from 0 Name through 5 Fixed. Inserting or moving
    /// one shifts the indices of all that follow and breaks wires in saved definitions.
    /// </summary>
    public class GhVaWindowLeafDecompose : VA_Component
    {
        public GhVaWindowLeafDecompose()
            : base
            (
                "Deconstruct Window Leaf",
                "DeWindowLeaf",
                "Deconstruct a window leaf into its constituent parts.",
                "VisualARQ",
                "06.Window"
            )
        { }

        /// <summary>
        /// Each class in a create/deconstruct pair has its own GUID, so Grasshopper treats the two
        /// as distinct component types even though they handle the same part.
        /// </summary>
        public override Guid ComponentGuid
        {
            get { return new Guid("{1C7349D8-694C-4847-B304-A48972B799FC}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            GhVaWindowLeafParam param;
            // The leaf arrives as one item, so the component solves once per leaf in the incoming
            // data.
            pManager.AddParameter(param = new GhVaWindowLeafParam(), "Leaf", "L", "Input window leaf", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Leaf name", GH_ParamAccess.item);
            // This is the only list output in the file; every other output gives a single item per
            // solve.
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Leaf components\n(Leaf Glass component)", GH_ParamAccess.list);
            // Width is given as a percentage, unlike Thickness on the next output, which is a
            // plain length.
            pManager.AddNumberParameter("Width", "W", "Leaf width (%)", GH_ParamAccess.item);
            pManager.AddNumberParameter("Thickness", "T", "Leaf thickness", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Invert", "I", "Invert opening side", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Fixed", "F", "Fixed leaf", GH_ParamAccess.item);
        }

        protected override Bitmap Icon
        {
            get { return Properties.Resources.GhVaWindowLeafDecompose; }
        }
    }

    /// <summary>
    /// Creates leaf glass. Like the leaf creator, it declares a single output and no inputs of its
    /// own.
    /// </summary>
    public class GhVaWindowLeafGlassCreate : VA_Component
    {
        public GhVaWindowLeafGlassCreate()
            : base
            (
                "Window Leaf Glass",
                "WindowLeafGlass",
                "Create window leaf glass from atomic inputs.",
                "VisualARQ",
                "06.Window"
            )
        { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{7F3E3611-DF33-4CA1-8126-38F80CA9B047}"); }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            GhVaWindowLeafGlassParam param;
            pManager.AddParameter(param = new GhVaWindowLeafGlassParam(), "Glass", "G", "Resulting window leaf glass", GH_ParamAccess.item);
        }

        protected override Bitmap Icon
        {
            get { return Properties.Resources.GhVaWindowLeafGlass; }
        }
    }

    /// <summary>
    /// Splits leaf glass into a name, a frame thickness, a muntin width, two muntin counts and a
    /// frame width.
    /// </summary>
    public class GhVaWindowLeafGlassDecompose : VA_Component
    {
        public GhVaWindowLeafGlassDecompose()
            : base
            (
                "Deconstruct Window Leaf Glass",
                "DeWindowLeafGlass",
                "Deconstruct a window leaf glass into its constituent parts.",
                "VisualARQ",
                "06.Window"
            )
        { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{811E3C3F-03CE-4102-B861-13F2031CE0FE}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            GhVaWindowLeafGlassParam param;
            // Glass is taken as a single item, matching the single-item output of the glass
            // creator above.
            pManager.AddParameter(param = new GhVaWindowLeafGlassParam(), "Glass", "G", "Input window leaf glass", GH_ParamAccess.item);
        }

        /// <summary>
        /// The six outputs mix lengths and counts. Thickness, Width and FrameWidth are numbers,
        /// while the muntin counts at indices 3 and 4 are integers. FrameWidth sits last at index
        /// 5, apart from the other frame value, Thickness.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Glass name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Thickness", "T", "Glass frame thickness", GH_ParamAccess.item);
            pManager.AddNumberParameter("Width", "W", "Glass muntins width", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Horizontal", "H", "Glass muntins horizontal count", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Vertical", "V", "Glass muntins vertical count", GH_ParamAccess.item);
            pManager.AddNumberParameter("FrameWidth", "FW", "Glass frame width", GH_ParamAccess.item);
        }

        protected override Bitmap Icon
        {
            get { return Properties.Resources.GhVaWindowLeafGlassDecompose; }
        }
    }

    public class GhVaWindowLeafHandleCreate : VA_Component
    {
        public GhVaWindowLeafHandleCreate()
            : base
            (
                "Window Leaf Handle",
                "WindowLeafHandle",
                "Create window leaf Handle from atomic inputs.",
                "VisualARQ",
                "06.Window"
            )
        { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{5FAC1B73-939B-44B1-9BCC-889713E2C03D}"); }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            GhVaWindowLeafHandleParam param;
            pManager.AddParameter(param = new GhVaWindowLeafHandleParam(), "Handle", "G", "Resulting window leaf handle", GH_ParamAccess.item);
        }

        protected override Bitmap Icon
        {
            get { return Properties.Resources.GhVaWindowLeafHandle; }
        }
    }

    /// <summary>
    /// Nine outputs, indexed 0 to 8 in order, describe a handle. Six of them are enumerations coded
    /// as integers, whose meanings are given only in the description strings.
    /// </summary>
    public class GhVaWindowLeafHandleDecompose : VA_Component
    {
        public GhVaWindowLeafHandleDecompose()
            : base
            (
                "Deconstruct Window Leaf Handle",
                "DeWindowLeafHandle",
                "Deconstruct a window leaf handle into its constituent parts.",
                "VisualARQ",
                "06.Window"
            )
        { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{FAD22F2D-68EA-472C-87AB-D35125CB0B93}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            GhVaWindowLeafHandleParam param;
            pManager.AddParameter(param = new GhVaWindowLeafHandleParam(), "Handle", "H", "Input window leaf handle", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Handle name", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Handle Type", "H", "\n0=Lever, 1=Knob, 2=Embedded", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Escutcheon", "E", " Escutcheon Type \n0=Rectangle, 1=Circle, 2=Square", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Orientation", "O", " Orientation of the handle \n0=Vertical, 1=Horizontal", GH_ParamAccess.item);
            // Each alignment is paired with the offset registered right after it: Vertical
            // Alignment and Vertical Offset at indices 4 and 5, Horizontal Alignment and
            // Horizontal Offset at 6 and 7.
            pManager.AddIntegerParameter("Vertical Alignment", "VA", "\n0=Top, 1=Middle, 2=Bottom", GH_ParamAccess.item);
            pManager.AddNumberParameter("Vertical Offset", "VO", "Handle vertical offset", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Horizontal Alignment", "HA", "\n0=Edge, 1=Center", GH_ParamAccess.item);
            pManager.AddNumberParameter("Horizontal Offset", "HO", "Handle horizontal offset", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Side", "S", " Side of the window for the handle \n0=Interior, 1=Exterior", GH_ParamAccess.item);
        }

        protected override Bitmap Icon
        {
            get { return Properties.Resources.GhVaWindowLeafHandleDecompose; }
        }
    }
}
