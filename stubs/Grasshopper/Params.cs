// Stand-in for Grasshopper's parameters (Grasshopper is not served): a parameter collects the
// data of the parameters wired into it (or its own persistent data) and converts each item to
// its own goo type through IGH_Goo.CastFrom and CastTo, as Grasshopper does.
using System;
using System.Collections;
using System.Collections.Generic;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;

namespace Grasshopper.Kernel
{
    public interface IGH_Param : IGH_ActiveObject
    {
        IList<IGH_Param> Sources { get; }
        IList<IGH_Param> Recipients { get; }
        int SourceCount { get; }
        bool Optional { get; set; }
        GH_ParamAccess Access { get; set; }
        string TypeName { get; }
        Type Type { get; }
        int VolatileDataCount { get; }
        IEnumerable<IGH_Goo> VolatileItems { get; }
        /// <summary>The component that owns this parameter; null for a floating parameter.</summary>
        IGH_ActiveObject OwnerObject { get; set; }
        void AddSource(IGH_Param source);
        void AddVolatileData(object data);
    }

    public abstract class GH_Param<T> : GH_ActiveObject, IGH_Param where T : class, IGH_Goo
    {
        protected GH_Structure<T> m_data = new GH_Structure<T>();
        readonly List<IGH_Param> m_sources = new List<IGH_Param>();
        readonly List<IGH_Param> m_recipients = new List<IGH_Param>();

        protected GH_Param(IGH_InstanceDescription tag) : base(tag) { }

        public IList<IGH_Param> Sources { get { return m_sources; } }
        public IList<IGH_Param> Recipients { get { return m_recipients; } }
        public int SourceCount { get { return m_sources.Count; } }
        public bool Optional { get; set; }
        public GH_ParamAccess Access { get; set; }
        public IGH_ActiveObject OwnerObject { get; set; }
        public Type Type { get { return typeof(T); } }
        /// <summary>The name of the goo the parameter holds.</summary>
        public virtual string TypeName
        {
            get
            {
                T instance = InstantiateT();
                return instance != null ? instance.TypeName : typeof(T).Name;
            }
        }

        public int VolatileDataCount { get { return m_data.DataCount; } }
        public IEnumerable<IGH_Goo> VolatileItems { get { foreach (T item in m_data) yield return item; } }

        public void AddSource(IGH_Param source)
        {
            if (source == null || m_sources.Contains(source))
                return;
            m_sources.Add(source);
            source.Recipients.Add(this);
        }

        public override void ClearData() { m_data.Clear(); }

        /// <summary>Takes the data of the sources, or else the parameter's own data.</summary>
        public override void CollectData()
        {
            m_data.Clear();
            if (m_sources.Count > 0)
            {
                foreach (IGH_Param source in m_sources)
                    foreach (IGH_Goo item in source.VolatileItems)
                        m_data.Append(item == null ? null : Convert(item));
            }
            else
            {
                CollectVolatileData_Custom();
            }
            OnVolatileDataCollected();
        }

        protected virtual void CollectVolatileData_Custom() { }
        protected virtual void OnVolatileDataCollected() { }
        public override void ComputeData() { CollectData(); }

        /// <summary>Adds an item the way an output receives it from its component.</summary>
        public void AddVolatileData(object data)
        {
            m_data.Append(data == null ? null : Convert(data));
        }

        /// <summary>A fresh instance of the goo type, to cast other data into.</summary>
        protected virtual T InstantiateT()
        {
            if (typeof(T).IsAbstract || typeof(T).IsInterface || typeof(T).GetConstructor(Type.EmptyTypes) == null)
                return null;
            return (T)Activator.CreateInstance(typeof(T));
        }

        /// <summary>Converts data to the goo type: as it is, through CastFrom on a new item, or
        /// through the data's CastTo. A failure is reported and gives null.</summary>
        protected T Convert(object data)
        {
            if (data is T same)
                return same;
            IGH_Goo goo = data as IGH_Goo ?? GH_Convert.ToGoo(data);
            if (goo is T wrapped)
                return wrapped;
            T target = InstantiateT();
            if (target != null && (target.CastFrom(data) || (goo != null && !ReferenceEquals(goo, data) && target.CastFrom(goo))))
                return target;
            T cast = null;
            if (goo != null && goo.CastTo<T>(ref cast) && cast != null)
                return cast;
            if (typeof(T) == typeof(IGH_Goo) || typeof(T).IsAssignableFrom(typeof(GH_ObjectWrapper)))
                return (T)(IGH_Goo)(goo ?? new GH_ObjectWrapper(data));
            string from = goo != null ? goo.TypeName : data.GetType().Name;
            AddRuntimeMessage(GH_RuntimeMessageLevel.Error, string.Format("Data conversion failed from {0} to {1}", from, TypeName));
            return null;
        }

        public virtual Rhino.Geometry.BoundingBox Preview_ComputeClippingBox()
        {
            var box = Rhino.Geometry.BoundingBox.Empty;
            foreach (T item in m_data)
                if (item is IGH_PreviewData preview)
                    box.Union(preview.ClippingBox);
            return box;
        }

        public void Preview_DrawWires(IGH_PreviewArgs args)
        {
            foreach (T item in m_data)
                if (item is IGH_PreviewData preview)
                    preview.DrawViewportWires(new GH_PreviewWireArgs(args.Display, args.WireColour, 1));
        }

        public void Preview_DrawMeshes(IGH_PreviewArgs args)
        {
            foreach (T item in m_data)
                if (item is IGH_PreviewData preview)
                    preview.DrawViewportMeshes(new GH_PreviewMeshArgs(args.Display, args.ShadeMaterial, args.MeshingParameters));
        }
    }

    internal interface IGH_PersistentDataHolder
    {
        void SetPersistentData(params object[] values);
    }

    public abstract class GH_PersistentParam<T> : GH_Param<T>, IGH_PersistentDataHolder where T : class, IGH_Goo
    {
        readonly GH_Structure<T> m_persistent = new GH_Structure<T>();

        protected GH_PersistentParam(IGH_InstanceDescription tag) : base(tag) { }
        protected GH_PersistentParam(IGH_InstanceDescription tag, bool tagIsOptional) : base(tag) { }

        public GH_Structure<T> PersistentData { get { return m_persistent; } }

        /// <summary>Replaces the persistent data with the given values (lists are taken item by item).</summary>
        public void SetPersistentData(params object[] values)
        {
            m_persistent.Clear();
            AddPersistentData(values);
        }

        public void AddPersistentData(params object[] values)
        {
            foreach (object value in values)
            {
                if (value is IEnumerable list && !(value is string) && !(value is IGH_Goo))
                {
                    foreach (object item in list)
                        m_persistent.Append(item == null ? null : Convert(item));
                }
                else
                {
                    m_persistent.Append(value == null ? null : Convert(value));
                }
            }
        }

        protected override void CollectVolatileData_Custom()
        {
            foreach (T item in m_persistent)
                m_data.Append(item);
        }

        protected abstract GH_GetterResult Prompt_Singular(ref T value);
        protected abstract GH_GetterResult Prompt_Plural(ref List<T> values);

        /// <summary>What a user's "Set one" menu item does: asks, then stores the answer.</summary>
        public GH_GetterResult PromptForSingle()
        {
            T value = null;
            GH_GetterResult result = Prompt_Singular(ref value);
            if (result == GH_GetterResult.success && value != null)
                SetPersistentData(value);
            return result;
        }

        public GH_GetterResult PromptForMultiple()
        {
            var values = new List<T>();
            GH_GetterResult result = Prompt_Plural(ref values);
            if (result == GH_GetterResult.success && values != null)
                SetPersistentData(values);
            return result;
        }
    }
}

namespace Grasshopper.Kernel.Parameters
{
    /// <summary>A stock parameter whose persistent value is set in code, never asked for.</summary>
    public abstract class GH_StockParam<T> : GH_PersistentParam<T> where T : class, IGH_Goo
    {
        readonly Guid m_guid;

        protected GH_StockParam(string name, string nickname, string guid)
            : base(new GH_InstanceDescription(name, nickname, "", "Params", "Primitive"))
        {
            m_guid = new Guid(guid);
        }

        public override Guid ComponentGuid { get { return m_guid; } }
        /// <summary>
        /// Both prompts return cancel without asking anything, so PromptForSingle and
        /// PromptForMultiple leave the persistent data as it was. Grasshopper's stock parameters
        /// ask the user for the value in Rhino instead.
        /// </summary>
        protected override GH_GetterResult Prompt_Singular(ref T value) { return GH_GetterResult.cancel; }
        protected override GH_GetterResult Prompt_Plural(ref List<T> values) { return GH_GetterResult.cancel; }
    }

    public class Param_Number : GH_StockParam<GH_Number>
    {
        public Param_Number() : base("Number", "Num", "{3E8CA6BE-FDA8-4AAF-B5C0-3C54C8BB7312}") { }
        public bool AngleParameter { get; set; }
    }

    public class Param_Integer : GH_StockParam<GH_Integer>
    {
        readonly List<KeyValuePair<string, int>> m_namedValues = new List<KeyValuePair<string, int>>();
        public Param_Integer() : base("Integer", "Int", "{2E3AB970-8545-46BB-836C-1C11E5610BCE}") { }
        public void AddNamedValue(string name, int value) { m_namedValues.Add(new KeyValuePair<string, int>(name, value)); }
    }

    public class Param_String : GH_StockParam<GH_String>
    {
        public Param_String() : base("Text", "Txt", "{3581F42A-9592-4549-BD6B-1C0FC39D067B}") { }
    }

    public class Param_Boolean : GH_StockParam<GH_Boolean>
    {
        public Param_Boolean() : base("Boolean", "Bool", "{CB95DB89-6165-43B6-9C41-5702BC5BF137}") { }
    }

    public class Param_Curve : GH_StockParam<GH_Curve>
    {
        public Param_Curve() : base("Curve", "Crv", "{D5967B9F-E8EE-436B-A8AD-29FDCECF32D5}") { }
    }

    public class Param_Surface : GH_StockParam<GH_Surface>
    {
        public Param_Surface() : base("Surface", "Srf", "{DEAF8653-5528-4286-807C-3DE8B8DAD781}") { }
    }

    public class Param_Brep : GH_StockParam<GH_Brep>
    {
        public Param_Brep() : base("Brep", "Brep", "{919E146F-30AE-4AAE-BE34-4D72F555E7DA}") { }
    }

    public class Param_Mesh : GH_StockParam<GH_Mesh>
    {
        public Param_Mesh() : base("Mesh", "Mesh", "{1E936DF3-DDFC-4CEB-A9D5-D8A3E1C4BD7E}") { }
    }

    public class Param_Point : GH_StockParam<GH_Point>
    {
        public Param_Point() : base("Point", "Pt", "{FBAC3E32-F100-4292-8692-77240A42FD1A}") { }
    }

    public class Param_Vector : GH_StockParam<GH_Vector>
    {
        public Param_Vector() : base("Vector", "Vec", "{16EF3E75-E315-4899-B531-D3166B42DAC9}") { }
    }

    public class Param_Plane : GH_StockParam<GH_Plane>
    {
        public Param_Plane() : base("Plane", "Pln", "{4F8984C4-7C7A-4D69-B0A2-183CBB330D20}") { }
    }

    public class Param_Geometry : GH_StockParam<IGH_GeometricGoo>
    {
        public Param_Geometry() : base("Geometry", "Geo", "{AC2BC2CB-70FB-4DD5-9C78-7E1EA97FE278}") { }
        protected override IGH_GeometricGoo InstantiateT() { return null; }
    }

    public class Param_GenericObject : GH_StockParam<IGH_Goo>
    {
        public Param_GenericObject() : base("Data", "Data", "{8EC86459-BF01-4409-BAEE-174D0D2B13D0}") { }
        protected override IGH_Goo InstantiateT() { return null; }
    }
}

namespace Grasshopper.Kernel.Special
{
    public enum GH_ValueListMode { CheckList, DropDown, Sequence, Cycle }

    public class GH_ValueListItem
    {
        public GH_ValueListItem(string name, string expression)
        {
            Name = name;
            Expression = expression;
        }

        public string Name { get; set; }
        public string Expression { get; set; }
        public bool Selected { get; set; }

        /// <summary>The expression's value: an integer, a number, a boolean or a quoted text.</summary>
        public IGH_Goo Value
        {
            // Only an integer, a number, a boolean or text in quotes is recognised here; any other
            // expression, such as a formula like 2*3, comes back as plain text. Grasshopper
            // evaluates the expression instead.
            get
            {
                string text = (Expression ?? "").Trim();
                int i;
                double d;
                bool b;
                if (int.TryParse(text, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out i))
                    return new GH_Integer(i);
                if (double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d))
                    return new GH_Number(d);
                if (bool.TryParse(text, out b))
                    return new GH_Boolean(b);
                if (text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"')
                    return new GH_String(text.Substring(1, text.Length - 2));
                return new GH_String(text);
            }
        }
    }

    /// <summary>A list of named values; its data is the value of the selected item.</summary>
    public abstract class GH_ValueList : GH_Param<IGH_Goo>
    {
        readonly List<GH_ValueListItem> m_values = new List<GH_ValueListItem>();

        /// <summary>
        /// The class is abstract and its constructor protected, so a value list can't be made with
        /// new in this stub. Grasshopper's value list can be created directly.
        /// </summary>
        protected GH_ValueList()
            : base(new GH_InstanceDescription("Value List", "List", "Provides a list of preset values to choose from", "Params", "Input"))
        {
            m_values.Add(new GH_ValueListItem("One", "1"));
            m_values.Add(new GH_ValueListItem("Two", "2"));
            m_values.Add(new GH_ValueListItem("Three", "3"));
            m_values.Add(new GH_ValueListItem("Four", "4"));
        }

        public List<GH_ValueListItem> Values { get { return m_values; } }
        public GH_ValueListMode ListMode { get; set; } = GH_ValueListMode.DropDown;

        public List<GH_ValueListItem> SelectedItems
        {
            get
            {
                var selected = m_values.FindAll(item => item.Selected);
                if (selected.Count == 0 && m_values.Count > 0)
                    selected.Add(m_values[0]);
                if (ListMode != GH_ValueListMode.CheckList && selected.Count > 1)
                    selected.RemoveRange(1, selected.Count - 1);
                return selected;
            }
        }

        public void SelectItem(int index)
        {
            for (int i = 0; i < m_values.Count; i++)
                m_values[i].Selected = i == index;
        }

        protected override IGH_Goo InstantiateT() { return null; }

        protected override void CollectVolatileData_Custom()
        {
            foreach (GH_ValueListItem item in SelectedItems)
                m_data.Append(item.Value);
        }
    }
}
