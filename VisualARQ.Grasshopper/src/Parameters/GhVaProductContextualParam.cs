/*
 * Contextual input for VisualARQ products. Its constructor sets the allowed class set mask to 2L,
 * and its icon is the product parameter icon passed through ContextualiseIcon.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Grasshopper parameter that holds a contextual reference to a product.
    /// </summary>
    public class GhVaProductContextualParam : TB_ContextualEntityParam<GhVaProduct>
    {
        public GhVaProductContextualParam() : base("Get Object", "Get Object", "Contextual VisualARQ object input.", "Params",
            "Architectural objects") { AllowedClassSetMask = 2L; }

        public override Guid ComponentGuid => new Guid("{7758683F-3A8E-401A-A408-43809719D8BD}");
        /// <summary>
        /// The obscure flag is combined with the tertiary section.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.obscure | GH_Exposure.tertiary;
        protected override Bitmap Icon => TB_ContextualParam<GhVaProduct>.ContextualiseIcon(Module1.GetResourceBitmap("GhVaProductParam"));
    }
}
