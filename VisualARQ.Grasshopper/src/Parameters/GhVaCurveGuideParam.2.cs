/*
 * Grasshopper parameter for guide objects, built on GhVaProductParamT<GhVaCurveGuide> rather than
 * on the component base, and placed under the Params category in the Architectural objects
 * subcategory. The Deconstruct Guide component uses it for its input, and the Guide component uses
 * it for its output.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents a guide.
    /// </summary>
    public class GhVaCurveGuideParam : GhVaProductParamT<GhVaCurveGuide>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurveGuideParam" /> class.
        /// </summary>
        public GhVaCurveGuideParam() : base(new GH_InstanceDescription("Guide", "guide", "Represents a list of guides.", "Params", "Architectural objects")) { }

        /// <summary>
        /// Saved definitions read this fixed identity.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{20A75032-71C6-4380-AB93-8CDF7C073FD9}");
                return result;
            }
        }

        protected override System.Drawing.Bitmap Icon => Resources1.GhVaCurveGuideParam;
    }
}
