// Stand-in for the BIM kernel's add and subtract operations on objects (the kernel is not
// rebuilt): an object takes in, or gives up, the operands through the operation of its class (a
// method marked [BooleanOf("class")] anywhere in this assembly, found as shape builders are).
// Breps are kept on any object as solids added to it or subtracted from it; there are no solid
// booleans, so added solids show beside the object's own and subtracted ones cut nothing.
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

        /// <summary>Keeps breps on the object as solids added or subtracted; applies to other
        /// operands the operation of the object's class (or of the nearest base class that has
        /// one); eNotApplicable when no class of the object has one.</summary>
        public static ErrorStatus Apply(DbObject obj, List<GeometryBase> operands, TbDb.BoolOperType operation)
        {
            if (obj != null && operands.Count > 0 && operands.TrueForAll(operand => operand is Brep))
            {
                string key = operation == TbDb.BoolOperType.Subtract ? "SubtractedSolids" : "AddedSolids";
                var solids = new List<Brep>(obj.Get(key, new List<Brep>()));
                solids.AddRange(operands.ConvertAll(operand => ((Brep)operand).DuplicateBrep()));
                obj.Set(key, solids);
                return ErrorStatus.eOk;
            }
            for (RxClass cls = obj == null ? null : obj.Class; cls != null; cls = cls.Parent)
            {
                Func<DbObject, List<GeometryBase>, TbDb.BoolOperType, ErrorStatus> apply;
                if (s_operations.TryGetValue(cls.Name, out apply))
                    return apply(obj, operands, operation);
            }
            return ErrorStatus.eNotApplicable;
        }

        /// <summary>Takes the solids added to and subtracted from the object off it; gives them,
        /// the added ones first.</summary>
        public static List<Brep> Extract(DbObject obj)
        {
            var solids = new List<Brep>(obj.Get("AddedSolids", new List<Brep>()));
            solids.AddRange(obj.Get("SubtractedSolids", new List<Brep>()));
            obj.Values.Remove("AddedSolids");
            obj.Values.Remove("SubtractedSolids");
            return solids;
        }
    }
}
