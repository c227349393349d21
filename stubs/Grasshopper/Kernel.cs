// Stand-in for Grasshopper's kernel (Grasshopper is not served): document objects, parameters,
// components, and the enums the plug-in names. No canvas: attributes keep bounds only.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GH_IO.Serialization;
using Grasshopper.Kernel.Types;

namespace Grasshopper.Kernel
{
    public enum GH_ParamAccess { item, list, tree }

    [Flags]
    public enum GH_Exposure
    {
        hidden = -1,
        primary = 2,
        secondary = 4,
        tertiary = 8,
        quarternary = 16,
        quinary = 32,
        senary = 64,
        septenary = 128,
        octonary = 256,
        obscure = 65536
    }

    public enum GH_RuntimeMessageLevel { Blank, Remark, Warning, Error }
    public enum GH_GetterResult { success, cancel, accept }
    public enum GH_DocumentContext { Unknown, Open, Loaded, Close, Unloaded, Lock, Unlock }
    public enum GH_ProcessStep { PreProcess, Process, PostProcess }
    public enum GH_ObjectKind { Component, Parameter, ValueList }

    public interface IGH_InstanceDescription
    {
        string Name { get; set; }
        string NickName { get; set; }
        string Description { get; set; }
        string Category { get; set; }
        string SubCategory { get; set; }
        Guid InstanceGuid { get; }
    }

    public class GH_InstanceDescription : IGH_InstanceDescription
    {
        public GH_InstanceDescription() : this("", "", "", "", "") { }

        public GH_InstanceDescription(string name, string nickname, string description, string category, string subcategory)
        {
            Name = name;
            NickName = nickname;
            Description = description;
            Category = category;
            SubCategory = subcategory;
            InstanceGuid = Guid.NewGuid();
        }

        public GH_InstanceDescription(string name, string nickname, string description)
            : this(name, nickname, description, "", "") { }

        public GH_InstanceDescription(IGH_InstanceDescription other)
            : this(other.Name, other.NickName, other.Description, other.Category, other.SubCategory) { }

        public string Name { get; set; }
        public string NickName { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }
        public string SubCategory { get; set; }
        public Guid InstanceGuid { get; protected set; }
    }

    public interface IGH_Attributes
    {
        RectangleF Bounds { get; set; }
        PointF Pivot { get; set; }
        void ExpireLayout();
    }

    public interface IGH_DocumentObject : IGH_InstanceDescription, GH_ISerializable
    {
        Guid ComponentGuid { get; }
        GH_Exposure Exposure { get; }
        Bitmap Icon_24x24 { get; }
        GH_Document OnPingDocument();
        void ExpireSolution(bool recompute);
        void AddedToDocument(GH_Document document);
        void RemovedFromDocument(GH_Document document);
    }

    public interface IGH_ActiveObject : IGH_DocumentObject
    {
        bool Locked { get; set; }
        IList<string> RuntimeMessages(GH_RuntimeMessageLevel level);
        void AddRuntimeMessage(GH_RuntimeMessageLevel level, string text);
        void ClearRuntimeMessages();
        void ClearData();
        void CollectData();
        void ComputeData();
    }

    public abstract class GH_DocumentObject : GH_InstanceDescription, IGH_DocumentObject
    {
        internal GH_Document m_document;

        protected GH_DocumentObject(IGH_InstanceDescription tag) : base(tag) { }
        protected GH_DocumentObject(string name, string nickname, string description, string category, string subCategory)
            : base(name, nickname, description, category, subCategory) { }

        public abstract Guid ComponentGuid { get; }
        public virtual GH_Exposure Exposure { get { return GH_Exposure.primary; } }
        protected virtual Bitmap Icon { get { return null; } }
        public Bitmap Icon_24x24 { get { return Icon; } }
        public virtual bool Obsolete { get { return false; } }

        protected IGH_Attributes m_attributes;

        public IGH_Attributes Attributes
        {
            get
            {
                if (m_attributes == null)
                    CreateAttributes();
                return m_attributes;
            }
            set { m_attributes = value; }
        }

        public virtual void CreateAttributes() { m_attributes = new Grasshopper.Kernel.Attributes.GH_ComponentAttributes(this); }

        public GH_Document OnPingDocument() { return m_document; }
        public virtual void AddedToDocument(GH_Document document) { }
        public virtual void RemovedFromDocument(GH_Document document) { }
        public virtual void DocumentContextChanged(GH_Document document, GH_DocumentContext context) { }
        public virtual void AppendAdditionalMenuItems(ToolStripDropDown menu) { }

        /// <summary>Marks the object expired; with recompute the owning document solves again.</summary>
        public virtual void ExpireSolution(bool recompute)
        {
            if (recompute && m_document != null && m_document.SolutionState != GH_ProcessStep.Process)
                m_document.NewSolution(false);
        }

        /// <summary>
        /// Records nothing and returns a new Guid on each call, whereas Grasshopper adds an undo
        /// record to the document.
        /// </summary>
        public Guid RecordUndoEvent(string name) { return Guid.NewGuid(); }

        public virtual bool Write(GH_IWriter writer)
        {
            writer.SetGuid("InstanceGuid", InstanceGuid);
            writer.SetString("Name", Name);
            writer.SetString("NickName", NickName);
            return true;
        }

        public virtual bool Read(GH_IReader reader)
        {
            if (reader.ItemExists("NickName"))
                NickName = reader.GetString("NickName");
            return true;
        }

        public static ToolStripMenuItem Menu_AppendItem(ToolStrip menu, string text, EventHandler click, Image icon, bool enabled, bool @checked)
        {
            var item = new ToolStripMenuItem(text, icon, click) { Enabled = enabled, Checked = @checked };
            menu.Items.Add(item);
            return item;
        }

        public static void Menu_AppendSeparator(ToolStrip menu)
        {
            menu.Items.Add(new ToolStripSeparator());
        }
    }

    public abstract class GH_ActiveObject : GH_DocumentObject, IGH_ActiveObject
    {
        readonly List<KeyValuePair<GH_RuntimeMessageLevel, string>> m_messages = new List<KeyValuePair<GH_RuntimeMessageLevel, string>>();

        protected GH_ActiveObject(IGH_InstanceDescription tag) : base(tag) { }
        protected GH_ActiveObject(string name, string nickname, string description, string category, string subCategory)
            : base(name, nickname, description, category, subCategory) { }

        public virtual bool Locked { get; set; }

        public IList<string> RuntimeMessages(GH_RuntimeMessageLevel level)
        {
            var list = new List<string>();
            foreach (var message in m_messages)
                if (message.Key == level)
                    list.Add(message.Value);
            return list;
        }

        public virtual void AddRuntimeMessage(GH_RuntimeMessageLevel level, string text)
        {
            m_messages.Add(new KeyValuePair<GH_RuntimeMessageLevel, string>(level, text));
        }

        public void ClearRuntimeMessages() { m_messages.Clear(); }

        public abstract void ClearData();
        public abstract void CollectData();
        public abstract void ComputeData();
    }

    /// <summary>Grasshopper's document: the placed objects and the solver that runs them.</summary>
    public class GH_Document
    {
        readonly List<IGH_DocumentObject> m_objects = new List<IGH_DocumentObject>();

        public IList<IGH_DocumentObject> Objects { get { return m_objects.AsReadOnly(); } }
        public GH_ProcessStep SolutionState { get; private set; } = GH_ProcessStep.PostProcess;
        public bool Enabled { get; set; } = true;

        public bool AddObject(IGH_DocumentObject obj, bool update)
        {
            if (obj == null || m_objects.Contains(obj))
                return false;
            m_objects.Add(obj);
            var docObject = obj as GH_DocumentObject;
            if (docObject != null)
                docObject.m_document = this;
            if (obj is GH_Component component)
                foreach (IGH_Param param in component.Params)
                    if (param is GH_DocumentObject p)
                        p.m_document = this;
            obj.AddedToDocument(this);
            if (obj is GH_DocumentObject d)
                d.DocumentContextChanged(this, GH_DocumentContext.Loaded);
            if (update)
                NewSolution(false);
            return true;
        }

        /// <summary>Solves every object once, each after the objects its inputs are wired to.</summary>
        public void NewSolution(bool expireAllObjects)
        {
            if (!Enabled || SolutionState == GH_ProcessStep.Process)
                return;
            SolutionState = GH_ProcessStep.Process;
            try
            {
                var solved = new HashSet<IGH_ActiveObject>();
                foreach (IGH_DocumentObject obj in m_objects)
                    if (obj is IGH_ActiveObject active)
                        Solve(active, solved, new HashSet<IGH_ActiveObject>());
            }
            finally
            {
                SolutionState = GH_ProcessStep.PostProcess;
            }
        }

        /// <summary>
        /// Works depth first: each input's Sources are solved before the object itself, through the
        /// source's owner component or, for a floating parameter, the parameter. The visiting set
        /// is new for each top-level object, so a wiring cycle stops the recursion rather than
        /// looping, and the object that closes the cycle is computed before its upstream.
        /// </summary>
        static void Solve(IGH_ActiveObject obj, HashSet<IGH_ActiveObject> solved, HashSet<IGH_ActiveObject> visiting)
        {
            if (solved.Contains(obj) || !visiting.Add(obj))
                return;
            IEnumerable<IGH_Param> inputs = obj is GH_Component component ? (IEnumerable<IGH_Param>)component.Params.Input : new[] { (IGH_Param)obj };
            foreach (IGH_Param input in inputs)
                foreach (IGH_Param source in input.Sources)
                    Solve(source.OwnerObject ?? source, solved, visiting);
            obj.ClearRuntimeMessages();
            obj.ClearData();
            if (obj is GH_Component)
                obj.ComputeData();
            else
                obj.CollectData();
            solved.Add(obj);
        }
    }

    public abstract class GH_AssemblyInfo
    {
        public virtual string Name { get { return ""; } }
        public virtual Bitmap Icon { get { return null; } }
        public virtual string Description { get { return ""; } }
        public virtual Guid Id { get { return Guid.Empty; } }
        public virtual string Version { get { return ""; } }
    }

    public interface IGH_PreviewArgs
    {
        Rhino.Display.DisplayPipeline Display { get; }
        Color WireColour { get; }
        Rhino.Display.DisplayMaterial ShadeMaterial { get; }
        Rhino.Geometry.MeshingParameters MeshingParameters { get; }
    }

    public interface IGH_PreviewObject
    {
        bool Hidden { get; set; }
        bool IsPreviewCapable { get; }
        Rhino.Geometry.BoundingBox ClippingBox { get; }
        void DrawViewportWires(IGH_PreviewArgs args);
        void DrawViewportMeshes(IGH_PreviewArgs args);
    }

    public interface IGH_PreviewData
    {
        Rhino.Geometry.BoundingBox ClippingBox { get; }
        void DrawViewportWires(GH_PreviewWireArgs args);
        void DrawViewportMeshes(GH_PreviewMeshArgs args);
    }

    public interface IGH_BakeAwareData
    {
        bool BakeGeometry(Rhino.RhinoDoc doc, Rhino.DocObjects.ObjectAttributes att, out Guid obj_guid);
    }

    public interface IGH_BakeAwareObject
    {
        bool IsBakeCapable { get; }
        void BakeGeometry(Rhino.RhinoDoc doc, List<Guid> obj_ids);
        void BakeGeometry(Rhino.RhinoDoc doc, Rhino.DocObjects.ObjectAttributes att, List<Guid> obj_ids);
    }

    public class GH_PreviewWireArgs
    {
        public GH_PreviewWireArgs(Rhino.Display.DisplayPipeline pipeline, Color color, int thickness)
        {
            Pipeline = pipeline;
            Color = color;
            Thickness = thickness;
        }
        public Rhino.Display.DisplayPipeline Pipeline { get; }
        public Color Color { get; }
        public int Thickness { get; }
    }

    public class GH_PreviewMeshArgs
    {
        public GH_PreviewMeshArgs(Rhino.Display.DisplayPipeline pipeline, Rhino.Display.DisplayMaterial material, Rhino.Geometry.MeshingParameters meshingParameters)
        {
            Pipeline = pipeline;
            Material = material;
            MeshingParameters = meshingParameters;
        }
        public Rhino.Display.DisplayPipeline Pipeline { get; }
        public Rhino.Display.DisplayMaterial Material { get; }
        public Rhino.Geometry.MeshingParameters MeshingParameters { get; }
    }

    public static class GH_FontServer
    {
        public static Font Standard { get; } = new Font(FontFamily.GenericSansSerif, 8f);
        public static Font StandardItalic { get; } = new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Italic);
        public static Font Console { get; } = new Font(FontFamily.GenericMonospace, 8f);

        /// <summary>Width of a text in pixels, taken as 0.6 of the font size a character.</summary>
        public static int StringWidth(string text, Font font)
        {
            return (int)Math.Ceiling((text ?? "").Length * font.Size * 0.6);
        }
    }

    public abstract class GH_Attributes<T> : IGH_Attributes where T : class, IGH_DocumentObject
    {
        protected GH_Attributes(T owner) { Owner = owner; }

        public T Owner { get; }
        public virtual RectangleF Bounds { get; set; }
        public virtual PointF Pivot { get; set; }

        protected virtual void Layout() { }
        public virtual void ExpireLayout() { }
        public virtual void SetupTooltip(PointF canvasPoint, Grasshopper.GUI.GH_TooltipDisplayEventArgs e) { }

        public virtual Grasshopper.GUI.Canvas.GH_ObjectResponse RespondToMouseDoubleClick(Grasshopper.GUI.Canvas.GH_Canvas sender, Grasshopper.GUI.GH_CanvasMouseEvent e)
        {
            return Grasshopper.GUI.Canvas.GH_ObjectResponse.Ignore;
        }
    }

    public static class GH_Convert
    {
        public static Rectangle ToRectangle(RectangleF rectangle)
        {
            return Rectangle.Round(rectangle);
        }

        /// <summary>Wraps a value in the goo Grasshopper uses for its type; null if there is none.</summary>
        public static IGH_Goo ToGoo(object data)
        {
            switch (data)
            {
                case null: return null;
                case IGH_Goo goo: return goo;
                case double d: return new GH_Number(d);
                case float f: return new GH_Number(f);
                case int i: return new GH_Integer(i);
                case long l: return new GH_Integer((int)l);
                case bool b: return new GH_Boolean(b);
                case string s: return new GH_String(s);
                case Guid g: return new GH_Guid(g);
                case Rhino.Geometry.Vector3d v: return new GH_Vector(v);
                case Rhino.Geometry.Plane pl: return new GH_Plane(pl);
                case System.Drawing.Color col: return new GH_Colour(col);
                case Rhino.Geometry.GeometryBase g: return ToGeometricGoo(g);
            }
            // Points, lines, circles, arcs, boxes and rectangles take the goo of their geometry.
            return (IGH_Goo)ToGeometricGoo(data) ?? new GH_ObjectWrapper(data);
        }

        public static IGH_GeometricGoo ToGeometricGoo(object data)
        {
            switch (data)
            {
                case IGH_GeometricGoo goo: return goo;
                case Rhino.Geometry.Point pt: return new GH_Point(pt.Location);
                case Rhino.Geometry.Curve c: return new GH_Curve(c);
                case Rhino.Geometry.Extrusion e: return new GH_Brep(e.ToBrep());
                case Rhino.Geometry.Surface s: return new GH_Surface(s);
                case Rhino.Geometry.Brep b: return b.Faces.Count == 1 ? (IGH_GeometricGoo)new GH_Surface(b) : new GH_Brep(b);
                case Rhino.Geometry.Mesh m: return new GH_Mesh(m);
                case Rhino.Geometry.Point3d p: return new GH_Point(p);
                case Rhino.Geometry.Box bx: return new GH_Box(bx);
                case Rhino.Geometry.Line ln: return new GH_Line(ln);
                case Rhino.Geometry.Circle ci: return new GH_Circle(ci);
                case Rhino.Geometry.Arc a: return new GH_Arc(a);
                case Rhino.Geometry.Rectangle3d r: return new GH_Rectangle(r);
                case Rhino.Geometry.Plane pl: return null;
            }
            return null;
        }
    }
}

namespace Grasshopper.Kernel.Data
{
    /// <summary>The data a parameter holds: branches of items (one branch in this solver).</summary>
    public class GH_Structure<T> : IEnumerable<T> where T : IGH_Goo
    {
        readonly List<List<T>> m_branches = new List<List<T>>();

        public IList<List<T>> Branches { get { return m_branches; } }
        public bool IsEmpty { get { return DataCount == 0; } }

        public int DataCount
        {
            get
            {
                int count = 0;
                foreach (List<T> branch in m_branches)
                    count += branch.Count;
                return count;
            }
        }

        /// <summary>
        /// No GH_Path is kept, unlike Grasshopper, which files branches under paths. Append always
        /// adds to the first branch and creates that branch on first use.
        /// </summary>
        public void Append(T data)
        {
            if (m_branches.Count == 0)
                m_branches.Add(new List<T>());
            m_branches[0].Add(data);
        }

        public void Clear()
        {
            m_branches.Clear();
        }

        public List<T> AllData(bool skipNulls)
        {
            var all = new List<T>();
            foreach (List<T> branch in m_branches)
                foreach (T item in branch)
                    if (!skipNulls || item != null)
                        all.Add(item);
            return all;
        }

        public IEnumerator<T> GetEnumerator() { return AllData(false).GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace Grasshopper.Kernel.Attributes
{
    /// <summary>Attributes of a component or a floating parameter: bounds and pivot only.</summary>
    public class GH_ComponentAttributes : GH_Attributes<IGH_DocumentObject>
    {
        public GH_ComponentAttributes(IGH_DocumentObject owner) : base(owner) { }
    }
}

namespace Grasshopper.Kernel.Geometry
{
    public struct Node2
    {
    }
}
