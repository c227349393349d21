// Stand-in for the BIM kernel's add and subtract operations on objects (the kernel is not
// rebuilt): an object takes in, or gives up, the operands through the operation of its class (a
// method marked [BooleanOf("class")] anywhere in this assembly, found as shape builders are);
// there are no solid booleans.
using System;
using System.Collections.Generic;
using Rhino.Geometry;

namespace Tibo
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class BooleanOfAttribute : Attribute
    {
        public BooleanOfAttribute(string className) { ClassName = className; }
        public string ClassName { get; }
    }

    /// <summary>Add and subtract operations on kernel objects.</summary>
    public static class Booleans
    {
        static readonly Dictionary<string, Func<DbObject, List<GeometryBase>, TbDb.BoolOperType, ErrorStatus>> s_operations =
            Shapes.Collect<Func<DbObject, List<GeometryBase>, TbDb.BoolOperType, ErrorStatus>, BooleanOfAttribute>(a => a.ClassName);

        /// <summary>Applies the operation of the object's class (or of the nearest base class that
        /// has one) to the object; eNotApplicable when no class of the object has one.</summary>
        public static ErrorStatus Apply(DbObject obj, List<GeometryBase> operands, TbDb.BoolOperType operation)
        {
            for (RxClass cls = obj == null ? null : obj.Class; cls != null; cls = cls.Parent)
            {
                Func<DbObject, List<GeometryBase>, TbDb.BoolOperType, ErrorStatus> apply;
                if (s_operations.TryGetValue(cls.Name, out apply))
                    return apply(obj, operands, operation);
            }
            return ErrorStatus.eNotApplicable;
        }
    }
}
