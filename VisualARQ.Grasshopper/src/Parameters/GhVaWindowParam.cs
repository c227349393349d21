/*
 * Parameter type for windows, built on GhVaProductParamT<GhVaWindow>. Besides its description,
 * Guid, primary exposure and icon, it overrides the two prompts. Picking objects in Rhino then
 * goes through Get_ObjectSingular or Get_ObjectPlural, filtered by the class returned from
 * Module1.GetWindowClass.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Types;
namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaWindowParam : GhVaProductParamT<GhVaWindow>
    {
        public GhVaWindowParam() : base(new GH_InstanceDescription("Window", "Window", "Represents a list of windows.", "Params", "Architectural objects")) { }

        public override Guid ComponentGuid { get { return new Guid("3abea3d6-0ef2-47c5-839d-0b6692f210af"); } }
        public override GH_Exposure Exposure { get { return GH_Exposure.primary; } }
        /// <summary>
        /// The class from GetWindowClass restricts the pick to window objects, and the string is
        /// the prompt shown while picking. The plural version below works the same way for several
        /// objects.
        /// </summary>
        protected override unsafe GH_GetterResult Prompt_Singular(ref GhVaWindow value) { return Get_ObjectSingular("Window object to reference", Module1.GetWindowClass(), ref value); }
        protected override unsafe GH_GetterResult Prompt_Plural(ref List<GhVaWindow> values) { return Get_ObjectPlural("Windows objects to reference", Module1.GetWindowClass(), ref values); }

        protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaWindowParam"); } }
    }
}
