using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper.Types;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Input;

namespace Quavevia.Grasshopper
{
    /// <summary>
    /// A class of the kernel's type system, as the library names it.
    /// </summary>
    public sealed class TB_Class
    {
    }

    /// <summary>
    /// Conversions between the kernel's geometry and Rhino's.
    /// </summary>
    public static class TB_GeCompatibility
    {
        /// <summary>
        /// The transform that maps the world XY plane onto the plane.
        /// </summary>
        public static Rhino.Geometry.Transform TB_GeTransformToRTTransform(Rhino.Geometry.Plane plane)
        {
            return Rhino.Geometry.Transform.PlaneToPlane(Rhino.Geometry.Plane.WorldXY, plane);
        }
    }

    /// <summary>
    /// An integer parameter whose values have names; their icons are for the canvas, which draws
    /// nothing here.
    /// </summary>
    public class Param_Enum : Param_Integer
    {
        public void AddNamedValue(string name, int value, Bitmap icon)
        {
            AddNamedValue(name, value);
        }
    }

    /// <summary>
    /// Holds objects of the kernel that have geometry, picked by the kernel class they belong to.
    /// </summary>
    public abstract class TB_PersistentGeometryParam<T> : TB_PersistentParam<T> where T : TB_Entity
    {
        protected TB_PersistentGeometryParam(GH_InstanceDescription description, bool tagIsOptional)
            : base(description, tagIsOptional)
        {
        }

        /// <summary>
        /// Loads the referenced objects of the parameter's own data from the active document.
        /// </summary>
        protected override void OnVolatileDataCollected()
        {
            LoadReferenced(this, m_data);
        }

        /// <summary>
        /// Loads the referenced objects of a parameter's own data from the active document; one that
        /// fails to load becomes null and a warning names it.
        /// </summary>
        internal static void LoadReferenced(GH_PersistentParam<T> param, GH_Structure<T> data)
        {
            if (param.SourceCount != 0)
                return;
            foreach (List<T> branch in data.Branches)
            {
                for (int i = 0; i < branch.Count; i++)
                {
                    T item = branch[i];
                    if (item != null && item.IsReferencedObject && !item.IsObjectLoaded && !item.LoadObject(RhinoDoc.ActiveDoc))
                    {
                        string reference = item.ReferenceId != Guid.Empty ? item.ReferenceId.ToString() : item.ReferenceHandle.Value.ToString();
                        param.AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, string.Format("{0} '{1}' failed to load", param.TypeName, reference));
                        branch[i] = null;
                    }
                }
            }
        }

        protected static unsafe GH_GetterResult Get_ObjectSingular(string prompt, TbRxClass* objectClass, ref T value)
        {
            return Get_ObjectSingular(prompt, new[] { Tibo.RxClass.From(objectClass) }, ref value);
        }

        protected static unsafe GH_GetterResult Get_ObjectPlural(string prompt, TbRxClass* objectClass, ref List<T> values)
        {
            return Get_ObjectPlural(prompt, new[] { Tibo.RxClass.From(objectClass) }, ref values);
        }

        /// <summary>
        /// Asks Rhino for objects and references the first whose kernel object is of one of the
        /// classes; cancelled when there is none.
        /// </summary>
        internal static GH_GetterResult Get_ObjectSingular(string prompt, Tibo.RxClass[] classes, ref T value)
        {
            var values = new List<T>();
            if (Get_ObjectPlural(prompt, classes, ref values) != GH_GetterResult.success)
                return GH_GetterResult.cancel;
            value = values[0];
            return GH_GetterResult.success;
        }

        /// <summary>
        /// Asks Rhino for objects and references those whose kernel object is of one of the classes;
        /// cancelled when there are none.
        /// </summary>
        internal static GH_GetterResult Get_ObjectPlural(string prompt, Tibo.RxClass[] classes, ref List<T> values)
        {
            ObjRef[] picked;
            if (RhinoGet.GetMultipleObjects(prompt, false, ObjectType.AnyObject, out picked) != Result.Success)
                return GH_GetterResult.cancel;
            values = new List<T>();
            Tibo.Database database = Tibo.Database.For(RhinoDoc.ActiveDoc);
            foreach (ObjRef objRef in picked)
            {
                Tibo.DbObject obj = database.FindByRhinoObject(objRef.ObjectId);
                if (obj != null && Array.Exists(classes, obj.Class.IsDerivedFrom))
                    values.Add((T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { objRef.ObjectId }, null));
            }
            return values.Count == 0 ? GH_GetterResult.cancel : GH_GetterResult.success;
        }
    }

    /// <summary>
    /// A parameter that can take its value from the context a definition runs in.
    /// </summary>
    public abstract class TB_ContextualParam<T> : TB_PersistentParam<T> where T : class, IGH_Goo
    {
        protected TB_ContextualParam(string name, string nickname, string description, string category, string subcategory)
            : base(new GH_InstanceDescription(name, nickname, description, category, subcategory), false)
        {
        }

        /// <summary>
        /// The icon of the plain parameter with a mark in its corner.
        /// </summary>
        public static Bitmap ContextualiseIcon(Bitmap icon)
        {
            if (icon == null)
                return null;
            var contextual = new Bitmap(icon);
            using (Graphics graphics = Graphics.FromImage(contextual))
                graphics.FillEllipse(Brushes.Orange, contextual.Width - 8, contextual.Height - 8, 7, 7);
            return contextual;
        }
    }

    public abstract class TB_ContextualEntityParam<T> : TB_ContextualParam<T> where T : TB_Entity
    {
        protected TB_ContextualEntityParam(string name, string nickname, string description, string category, string subcategory)
            : base(name, nickname, description, category, subcategory)
        {
        }

        /// <summary>
        /// The kernel class of each set of object classes, by its bit: 2 is the architectural objects.
        /// </summary>
        static readonly Dictionary<long, string> ClassSets = new Dictionary<long, string> { { 2L, "VaDbProduct" } };

        /// <summary>
        /// The sets of object classes the context may give, one bit a set.
        /// </summary>
        public long AllowedClassSetMask { get; set; }

        Tibo.RxClass[] AllowedClasses()
        {
            return ClassSets.Where(set => (AllowedClassSetMask & set.Key) != 0).Select(set => Tibo.RxClass.Get(set.Value)).ToArray();
        }

        /// <summary>
        /// Loads the referenced objects of the parameter's own data, as the geometry parameters do.
        /// </summary>
        protected override void OnVolatileDataCollected()
        {
            TB_PersistentGeometryParam<T>.LoadReferenced(this, m_data);
        }

        protected override GH_GetterResult Prompt_Singular(ref T value)
        {
            return TB_PersistentGeometryParam<T>.Get_ObjectSingular("Object to reference", AllowedClasses(), ref value);
        }

        protected override GH_GetterResult Prompt_Plural(ref List<T> values)
        {
            return TB_PersistentGeometryParam<T>.Get_ObjectPlural("Objects to reference", AllowedClasses(), ref values);
        }
    }

    /// <summary>
    /// Holds block definitions.
    /// </summary>
    public class TB_BlockParam : TB_PersistentParam<TB_Block>
    {
        public TB_BlockParam()
            : base(new GH_InstanceDescription("Block", "Block", "Represents a list of block definitions", "Params", "Geometry"), false)
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{B7E1C4A2-5D3F-4E8A-9C16-2A7D0F4B8E53}"); }
        }

        public override GH_Exposure Exposure
        {
            get { return GH_Exposure.hidden; }
        }
    }

    /// <summary>
    /// Holds the block instances that exploding an object gives.
    /// </summary>
    public class TB_BlockReferenceParam : TB_PersistentParam<TB_Entity>
    {
        public TB_BlockReferenceParam()
            : base(new GH_InstanceDescription("Block Instance", "BlockInst", "Represents a list of block instances", "Params", "Geometry"), false)
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{4C9D2E61-8B0A-4F37-A5E2-93D1C7F6B0A8}"); }
        }

        public override GH_Exposure Exposure
        {
            get { return GH_Exposure.hidden; }
        }
    }
}
