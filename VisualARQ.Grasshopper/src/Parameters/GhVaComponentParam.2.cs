using RhinoCommon = global::Rhino.Geometry;
using System;
using Grasshopper.Kernel;
using TbDic = System.Collections.Generic.Dictionary<TbGh21.TbDbObjectId, TbGh21.TbDbObjectId>;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;
using Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Represents a component.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class GhVaComponentParam<T> : TB_PersistentParam<T> where T : GhVaComponent
    {
        /// <summary>
        /// Grasshopper identifies this parameter type by this Guid when it saves and reloads
        /// definitions, so it must stay fixed once released.
        /// </summary>
        public override global::System.Guid ComponentGuid
        {
            get
            {
                global::System.Guid result = new global::System.Guid("{0CEE4418-377A-46CB-9B48-24DFF25D942B}");
                return result;
            }
        }

        /// <summary>
        /// The icon is read from the embedded resources each time the property is accessed.
        /// </summary>
        protected override global::System.Drawing.Bitmap Icon => Resources1.GhVaComponentParam;

        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaComponentParam{T}" /> class.
        /// </summary>
        public GhVaComponentParam()
          : base(new GH_InstanceDescription(), false)
        {
            // Only the parameterless constructor marks the input optional; instances built from a
            // description keep the base default.
            this.Optional = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaComponentParam{T}" /> class.
        /// </summary>
        public GhVaComponentParam(GH_InstanceDescription desc)
          : base(desc, false)
        {
        }
    }
}
