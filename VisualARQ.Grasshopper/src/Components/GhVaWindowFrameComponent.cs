/*
 * Declares a pair of Grasshopper components for window frames. One outputs a single frame item and
 * declares no inputs of its own. The other takes a frame and offers its name, width and depth.
 * Both share the '06.Window' subcategory with the other window components and are told apart by
 * their GUIDs, names and parameter layouts.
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
    /// Overrides RegisterOutputParams but not RegisterInputParams, so the single Frame output is
    /// the only parameter this class declares.
    /// </summary>
    public class GhVaWindowFrameCreate : VA_Component
    {
        public GhVaWindowFrameCreate()
            : base
            (
                "Window Frame",
                "WindowFrame",
                "Create window frame from atomic inputs.",
                "VisualARQ",
                "06.Window"
            )
        { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{ADFF5884-23E8-413F-9E66-4C77509BB0D8}"); }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            GhVaWindowFrameParam param;
            pManager.AddParameter(param = new GhVaWindowFrameParam(), "Frame", "F", "Resulting window frame", GH_ParamAccess.item);
        }

        protected override Bitmap Icon
        {
            get { return Properties.Resources.GhVaWindowFrame; }
        }
    }

    public class GhVaWindowFrameDecompose : VA_Component
    {
        public GhVaWindowFrameDecompose()
            : base
            (
                "Deconstruct Window Frame",
                "DeWindowFrame",
                "Deconstruct a window frame into its constituent parts.",
                "VisualARQ",
                "06.Window"
            )
        { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{9E6E45C4-6C73-4E79-9B95-95107F9295EE}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            GhVaWindowFrameParam param;
            pManager.AddParameter(param = new GhVaWindowFrameParam(), "Frame", "F", "Input window frame", GH_ParamAccess.item);
        }

        /// <summary>
        /// Outputs are indexed 0 to 2 in the order added here: name, width, depth.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Frame name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Width", "W", "Frame width", GH_ParamAccess.item);
            // Depth doubles as a flag. Per its description, -1 means the depth adjusts to the wall
            // instead of being a fixed length.
            pManager.AddNumberParameter("Depth", "D", "Frame depth\n-1=Depth Adjust to Wall", GH_ParamAccess.item);
        }

        protected override Bitmap Icon
        {
            get { return Properties.Resources.GhVaWindowFrameDecompose; }
        }
    }
}
