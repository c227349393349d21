/*
 * Declares the Grasshopper parameter type that carries window options between components, along
 * with its identity and icon.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaWindowOptionParam : TB_PersistentParam<GhVaWindowOption>
    {
        /// <summary>
        /// Category and subcategory are null in this description, unlike the window and style
        /// parameters, which name both.
        /// </summary>
        public GhVaWindowOptionParam() : base(new GH_InstanceDescription("WindowOpts", "WindowOpts", "Window Options", null, null), false) { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{19B210E4-41E0-487C-8CEB-916620DDDC74}"); }
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Properties.Resources.GhVaWindowOptionParam; }
        }
    }
}
