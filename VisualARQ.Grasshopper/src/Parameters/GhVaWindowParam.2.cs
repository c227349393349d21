/*
 * Declares the Grasshopper parameter type for windows, which the window components use both as an
 * input and as an output.
 */
using System;
using Grasshopper.Kernel;

using Rhino.Geometry;
using VisualARQ.Architecture;
using VisualARQ.Grasshopper.Types;
using System.Drawing;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaWindowParam : GhVaProductParamT<GhVaWindow>
    {
        /// <summary>
        /// Its description speaks of a list of windows, though every component here registers it
        /// with item access.
        /// </summary>
        public GhVaWindowParam() : base(new GH_InstanceDescription("Window", "Window", "Represents a list of windows.", "Params", "Architectural objects")) { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{3ABEA3D6-0EF2-47C5-839D-0B6692F210AF}"); }
        }

        protected override Bitmap Icon
        {
            get { return Properties.Resources.GhVaWindowParam; }
        }
    }
}
