/*
 * Passes railing baluster values between Grasshopper components. The class only configures
 * GhVaComponentParam<T> with its name and description and gives it a Guid and icon.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents a railing baluster.
    /// </summary>
    public class GhVaRailingBalusterParam : GhVaComponentParam<GhVaRailingBaluster>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaRailingBalusterParam" /> class.
        /// </summary>
        public GhVaRailingBalusterParam()
            : base(new GH_InstanceDescription("Railing Baluster", "Railing Baluster", "Represents a railing baluster.", null, null)) { }

        /// <summary>
        /// The Guid is parsed from a constant string on each call, and Grasshopper stores this
        /// value in saved files to find the parameter again.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{F2BC9620-2B6D-4527-9E15-E5B0888FDCBB}");
                return result;
            }
        }

        protected override System.Drawing.Bitmap Icon => Resources1.GhVaRailingBalusterParam;
    }
}
