/*
 * Declares Grasshopper components for window options: a current deconstructor and two classes
 * marked obsolete, one a deconstructor and one a creator. Both deconstructors take one options
 * item and share the same display name, nickname and icon, so only their GUIDs tell them apart.
 * Their outputs agree up to Aperture at index 7. After that, the current class adds Max Aperture
 * and Cut Depth, while the obsolete one has Elevation. The obsolete creator declares a single
 * options output and no inputs of its own.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Architecture;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowOptionComponents : VA_Component
    {
        public GhVaWindowOptionComponents()
            : base
            (
                "Deconstruct Window Options",
                "DeWindowOpts",
                "Deconstruct a window options into its constituent parts.",
                "VisualARQ",
                "06.Window"
            )
        { }

        /// <summary>
        /// Must differ from the obsolete deconstructor's GUID below, since that is the one
        /// identifier the two classes do not share.
        /// </summary>
        public override Guid ComponentGuid
        {
            get { return new Guid("{9360A3B5-CCC7-49D5-A8C5-E258AA637B51}"); }
        }

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            GhVaWindowOptionParam windowOptionParam;
            pManager.AddParameter(windowOptionParam = new GhVaWindowOptionParam(), "Options", "O", "Window options", GH_ParamAccess.item);
        }

        /// <summary>
        /// Ten outputs, indexed 0 to 9 in the order registered. Style and Profile use project
        /// parameter types; the rest are integers or numbers.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            VA_ProfileParam profileParam;
            pManager.AddParameter(new GhVaWindowStyleParam(), "Style", "S", "Window style", GH_ParamAccess.item);
            pManager.AddParameter(profileParam = new VA_ProfileParam(), "Profile", "P", "Window profile", GH_ParamAccess.item);
            // The three alignments are integer codes whose meanings are given only in these
            // descriptions: vertical takes 0 or 1, while horizontal and insertion take 0 to 2.
            pManager.AddIntegerParameter("Vertical alignment", "Va", "Window vertical alignment\n0=Bottom, 1=Top", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Horizontal alignment", "Ha", "Window horizontal alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Insertion alignment", "Ia", "Window insertion alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item);
            // Alignment Offset at index 5 is the number that goes with the insertion alignment
            // code at index 4.
            pManager.AddNumberParameter("Alignment Offset", "Oa", "Insertion alignment offset", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Opening Side", "Os", "Window opening side\n0=Left, 1=Right", GH_ParamAccess.item);
            // Aperture and Max Aperture are adjacent numbers at indices 7 and 8, with Cut Depth
            // last at index 9.
            pManager.AddNumberParameter("Aperture", "Ap", "Window aperture", GH_ParamAccess.item);
            pManager.AddNumberParameter("Max Aperture", "MAp", "Max window aperture", GH_ParamAccess.item);
            pManager.AddNumberParameter("Cut Depth", "Cd", "Window Cut depth", GH_ParamAccess.item);
        }

        protected override Bitmap Icon
        {
            get { return Properties.Resources.GhVaWindowOptionDecompose; }
        }
    }
    

    /// <summary>
    /// Holds a nine-output layout under its own GUID. It has the same name, nickname, icon and
    /// first eight outputs as the class above.
    /// </summary>
    public class GhVaWindowOptionComponents_OBSOLETE : VA_Component
    {
        public GhVaWindowOptionComponents_OBSOLETE()
            : base
            (
                "Deconstruct Window Options",
                "DeWindowOpts",
                "Deconstruct a window options into its constituent parts.",
                "VisualARQ",
                "06.Window"
            )
        { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{24905054-68B3-408D-9888-93A6F0924C2C}"); }
        }

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            GhVaWindowOptionParam windowOptionParam;
            pManager.AddParameter(windowOptionParam = new GhVaWindowOptionParam(), "Options", "O", "Window options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            VA_ProfileParam profileParam;
            pManager.AddParameter(new GhVaWindowStyleParam(), "Style", "S", "Window style", GH_ParamAccess.item);
            pManager.AddParameter(profileParam = new VA_ProfileParam(), "Profile", "P", "Window profile", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Vertical alignment", "Va", "Window vertical alignment\n0=Bottom, 1=Top", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Horizontal alignment", "Ha", "Window horizontal alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Insertion alignment", "Ia", "Window insertion alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item);
            pManager.AddNumberParameter("Alignment Offset", "Oa", "Insertion alignment offset", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Opening Side", "Os", "Window opening side\n0=Left, 1=Right", GH_ParamAccess.item);
            pManager.AddNumberParameter("Aperture", "Ap", "Window aperture", GH_ParamAccess.item);
            // Index 8 here is Elevation, where the current class has Max Aperture, so the two
            // output lists match only through index 7.
            pManager.AddNumberParameter("Elevation", "E", "Window elevation", GH_ParamAccess.item);
        }

        protected override Bitmap Icon
        {
            get { return Properties.Resources.GhVaWindowOptionDecompose; }
        }
    }

    /// <summary>
    /// Builds window options through a single output and overrides no input registration.
    /// </summary>
    public class GhVaWindowOptionCreate_OBSOLETE : VA_Component
    {
        public GhVaWindowOptionCreate_OBSOLETE()
            : base
            (
                "Window Options",
                "WindowOpts",
                "Create window options from atomic inputs.",
                "VisualARQ",
                "06.Window"
            )
        { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{F26B4C29-2523-4836-A897-24B077AE6F02}"); }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            GhVaWindowOptionParam param;
            pManager.AddParameter(param = new GhVaWindowOptionParam(), "Options", "O", "Resulting window options", GH_ParamAccess.item);
        }

        protected override Bitmap Icon
        {
            get { return Properties.Resources.GhVaWindowOption; }
        }
    }
}
