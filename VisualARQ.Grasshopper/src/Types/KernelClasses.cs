using System;
using System.Collections.Generic;
using Quavevia.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Types
{
    /// <summary>
    /// Which goo type stands for an object of the kernel: the type whose static constructor binds
    /// the object's class, or the nearest base class that one binds.
    /// </summary>
    internal static class KernelClasses
    {
        static Dictionary<string, List<Type>> s_types;

        static unsafe Dictionary<string, List<Type>> Types
        {
            get
            {
                if (s_types == null)
                {
                    var types = new Dictionary<string, List<Type>>();
                    foreach (Type type in typeof(KernelClasses).Assembly.GetTypes())
                    {
                        if (!typeof(TB_Object).IsAssignableFrom(type) || type.ContainsGenericParameters)
                            continue;
                        Tibo.RxClass cls = Tibo.RxClass.From(TB_Object.BoundClass(type));
                        if (cls == null)
                            continue;
                        if (!types.ContainsKey(cls.Name))
                            types[cls.Name] = new List<Type>();
                        types[cls.Name].Add(type);
                    }
                    s_types = types;
                }
                return s_types;
            }
        }

        /// <summary>
        /// The goo type of the base type for the object; null when none is bound to its classes.
        /// </summary>
        public static Type TypeOf(Tibo.DbObject obj, Type baseType)
        {
            for (Tibo.RxClass cls = obj == null ? null : obj.Class; cls != null; cls = cls.Parent)
            {
                List<Type> types;
                if (Types.TryGetValue(cls.Name, out types))
                    foreach (Type type in types)
                        if (baseType.IsAssignableFrom(type))
                            return type;
            }
            return null;
        }

        /// <summary>
        /// A goo of the type for the object, made with the type's constructor from an id.
        /// </summary>
        public static T Wrap<T>(TbDbObjectId id) where T : TB_Object
        {
            Type type = TypeOf(Tibo.DbObject.From(id), typeof(T)) ?? typeof(T);
            return (T)Activator.CreateInstance(type, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, new object[] { id }, null);
        }
    }
}
