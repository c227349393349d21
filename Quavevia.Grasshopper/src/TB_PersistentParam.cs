using System.Collections.Generic;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

namespace Quavevia.Grasshopper
{
    /// <summary>
    /// Base of the library's parameters: a Grasshopper persistent parameter whose values are set by
    /// the components and definitions that use it, not asked for interactively.
    /// </summary>
    public abstract class TB_PersistentParam<T> : GH_PersistentParam<T> where T : class, IGH_Goo
    {
        protected TB_PersistentParam(GH_InstanceDescription description, bool tagIsOptional)
            : base(description, tagIsOptional)
        {
        }

        /// <summary>
        /// Named after the type the parameter holds, under Params &gt; Geometry.
        /// </summary>
        protected TB_PersistentParam()
            : this(Describe(), false)
        {
        }

        static GH_InstanceDescription Describe()
        {
            T instance = typeof(T).IsAbstract || typeof(T).GetConstructor(System.Type.EmptyTypes) == null
                ? null
                : (T)System.Activator.CreateInstance(typeof(T));
            string typeName = instance == null ? typeof(T).Name : instance.TypeName;
            return new GH_InstanceDescription(typeName, typeName, "Represents a list of " + typeName.ToLowerInvariant(), "Params", "Geometry");
        }

        /// <summary>
        /// There is no one to ask outside the canvas, so a prompt is cancelled unless a parameter
        /// answers it itself.
        /// </summary>
        protected override GH_GetterResult Prompt_Singular(ref T value)
        {
            return GH_GetterResult.cancel;
        }

        protected override GH_GetterResult Prompt_Plural(ref List<T> values)
        {
            return GH_GetterResult.cancel;
        }
    }
}
