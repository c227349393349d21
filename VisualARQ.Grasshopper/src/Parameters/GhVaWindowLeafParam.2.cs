/*
 * Holds window leaf values in Grasshopper, configuring GhVaComponentParam<T> with a name and
 * description and overriding only the Guid and icon.
 */
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents an window leaf.
    /// </summary>
    public class GhVaWindowLeafParam : GhVaComponentParam<GhVaWindowLeaf>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaWindowLeafParam" /> class.
        /// </summary>
        public GhVaWindowLeafParam()
            : base(new GH_InstanceDescription("Window Leaf", "Window Leaf", "Represents an window leaf.", null, null)) { }

        /// <summary>
        /// Identifies the parameter type in saved definitions, so keep it unchanged and unique.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{8E6D04E3-8AA3-41DD-ADD2-7700606C04C3}");
                return result;
            }
        }

        /// <summary>
        /// Bitmap taken from Resources1.
        /// </summary>
        protected override System.Drawing.Bitmap Icon => Resources1.GhVaWindowLeafParam;
    }
}
