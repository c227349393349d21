/*
 * Declares a contextual "Get Object" parameter for VisualARQ products. It is restricted by an
 * allowed class mask and shown with a contextualised copy of the product icon.
 */
using System;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaProductContextualParam : Quavevia.Grasshopper.TB_ContextualEntityParam<GhVaProduct>
    {
        public GhVaProductContextualParam() : base("Get Object", "Get Object", "Contextual VisualARQ object input.", "Params",
            "Architectural objects") { AllowedClassSetMask = 2L; }

        public override Guid ComponentGuid { get; } = new Guid("{7758683F-3A8E-401A-A408-43809719D8BD}");

        /// <summary>
        /// Reuses the product parameter icon, passed through ContextualiseIcon, rather than a
        /// dedicated image.
        /// </summary>
        public override System.Drawing.Bitmap Icon => ContextualiseIcon(Properties.Resources.GhVaProductParam);
    }
}
