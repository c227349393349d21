/*
 * Hidden parameter type that carries GhVaWindowOption values between components. Both prompt
 * overrides return cancel, so values cannot be set by hand and arrive only from component outputs
 * such as Deconstruct Window.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Types;
using Quavevia.Grasshopper;
using Grasshopper.GUI.Canvas;
using Rhino.UI;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaWindowOptionParam : TB_PersistentParam<GhVaWindowOption>
    {
        /// <summary>
        /// Category and subcategory are null, which fits the hidden exposure below.
        /// </summary>
        public GhVaWindowOptionParam() : base(new GH_InstanceDescription("WindowOpts", "WindowOpts", "Window Options", null, null), false) { }

    public override Guid ComponentGuid { get { return new Guid("19b210e4-41e0-487c-8ceb-916620dddc74"); } }
    public override GH_Exposure Exposure { get { return GH_Exposure.hidden; } }
    /// <summary>
    /// Returning cancel ends any request to set one or several values, leaving the parameter's data
    /// unchanged.
    /// </summary>
    protected override GH_GetterResult Prompt_Singular(ref GhVaWindowOption value) {return GH_GetterResult.cancel; }
    protected override GH_GetterResult Prompt_Plural(ref List<GhVaWindowOption> values) { return GH_GetterResult.cancel; }

    protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaWindowOptionParam"); } }
    }
}
