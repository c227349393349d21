// Stand-in for Grasshopper's components (Grasshopper is not served): a component registers its
// parameters on construction and, when solved, runs SolveInstance once per item of its
// item-access inputs (the longest input sets the count, shorter ones repeat their last item).
using System;
using System.Collections;
using System.Collections.Generic;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;

namespace Grasshopper.Kernel
{
    public class GH_ComponentParamServer : IEnumerable<IGH_Param>
    {
        public List<IGH_Param> Input { get; } = new List<IGH_Param>();
        public List<IGH_Param> Output { get; } = new List<IGH_Param>();

        public IEnumerator<IGH_Param> GetEnumerator()
        {
            foreach (IGH_Param p in Input) yield return p;
            foreach (IGH_Param p in Output) yield return p;
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public interface IGH_DataAccess
    {
        int Iteration { get; }
        bool GetData<T>(int index, ref T destination);
        bool GetDataList<T>(int index, List<T> list);
        bool SetData(int index, object data);
        bool SetDataList(int index, IEnumerable data);
    }

    public abstract class GH_Component : GH_ActiveObject
    {
        public class GH_InputParamManager
        {
            readonly GH_Component m_owner;
            internal GH_InputParamManager(GH_Component owner) { m_owner = owner; }

            public int ParamCount { get { return m_owner.Params.Input.Count; } }
            public IGH_Param this[int index] { get { return m_owner.Params.Input[index]; } }
            public IGH_Param Param(int index) { return this[index]; }

            public int AddParameter(IGH_Param param, string name, string nickname, string description, GH_ParamAccess access)
            {
                return m_owner.Register(m_owner.Params.Input, param, name, nickname, description, access);
            }

            int Add<P>(P param, string name, string nickname, string description, GH_ParamAccess access, object defaultValue) where P : IGH_Param
            {
                int index = AddParameter(param, name, nickname, description, access);
                if (defaultValue != null)
                    ((IGH_PersistentDataHolder)param).SetPersistentData(defaultValue);
                return index;
            }

            public int AddTextParameter(string name, string nickname, string description, GH_ParamAccess access) { return Add(new Param_String(), name, nickname, description, access, null); }
            public int AddTextParameter(string name, string nickname, string description, GH_ParamAccess access, string @default) { return Add(new Param_String(), name, nickname, description, access, @default); }
            public int AddIntegerParameter(string name, string nickname, string description, GH_ParamAccess access) { return Add(new Param_Integer(), name, nickname, description, access, null); }
            public int AddIntegerParameter(string name, string nickname, string description, GH_ParamAccess access, int @default) { return Add(new Param_Integer(), name, nickname, description, access, @default); }
            public int AddBooleanParameter(string name, string nickname, string description, GH_ParamAccess access, bool @default) { return Add(new Param_Boolean(), name, nickname, description, access, @default); }
            public int AddNumberParameter(string name, string nickname, string description, GH_ParamAccess access) { return Add(new Param_Number(), name, nickname, description, access, null); }
            public int AddNumberParameter(string name, string nickname, string description, GH_ParamAccess access, double @default) { return Add(new Param_Number(), name, nickname, description, access, @default); }
            public int AddAngleParameter(string name, string nickname, string description, GH_ParamAccess access, double @default) { return Add(new Param_Number { AngleParameter = true }, name, nickname, description, access, @default); }
            public int AddCurveParameter(string name, string nickname, string description, GH_ParamAccess access) { return Add(new Param_Curve(), name, nickname, description, access, null); }
            public int AddBrepParameter(string name, string nickname, string description, GH_ParamAccess access) { return Add(new Param_Brep(), name, nickname, description, access, null); }
            public int AddGeometryParameter(string name, string nickname, string description, GH_ParamAccess access) { return Add(new Param_Geometry(), name, nickname, description, access, null); }
            public int AddGenericParameter(string name, string nickname, string description, GH_ParamAccess access) { return Add(new Param_GenericObject(), name, nickname, description, access, null); }
            public int AddPointParameter(string name, string nickname, string description, GH_ParamAccess access) { return Add(new Param_Point(), name, nickname, description, access, null); }
            public int AddPointParameter(string name, string nickname, string description, GH_ParamAccess access, Rhino.Geometry.Point3d @default) { return Add(new Param_Point(), name, nickname, description, access, @default); }
            public int AddVectorParameter(string name, string nickname, string description, GH_ParamAccess access, Rhino.Geometry.Vector3d @default) { return Add(new Param_Vector(), name, nickname, description, access, @default); }
            public int AddPlaneParameter(string name, string nickname, string description, GH_ParamAccess access, Rhino.Geometry.Plane @default) { return Add(new Param_Plane(), name, nickname, description, access, @default); }
        }

        public class GH_OutputParamManager
        {
            readonly GH_Component m_owner;
            internal GH_OutputParamManager(GH_Component owner) { m_owner = owner; }

            public IGH_Param this[int index] { get { return m_owner.Params.Output[index]; } }
            public IGH_Param Param(int index) { return this[index]; }

            public int AddParameter(IGH_Param param, string name, string nickname, string description, GH_ParamAccess access)
            {
                return m_owner.Register(m_owner.Params.Output, param, name, nickname, description, access);
            }

            public int AddTextParameter(string name, string nickname, string description, GH_ParamAccess access) { return AddParameter(new Param_String(), name, nickname, description, access); }
            public int AddIntegerParameter(string name, string nickname, string description, GH_ParamAccess access) { return AddParameter(new Param_Integer(), name, nickname, description, access); }
            public int AddBooleanParameter(string name, string nickname, string description, GH_ParamAccess access) { return AddParameter(new Param_Boolean(), name, nickname, description, access); }
            public int AddNumberParameter(string name, string nickname, string description, GH_ParamAccess access) { return AddParameter(new Param_Number(), name, nickname, description, access); }
            public int AddCurveParameter(string name, string nickname, string description, GH_ParamAccess access) { return AddParameter(new Param_Curve(), name, nickname, description, access); }
            public int AddSurfaceParameter(string name, string nickname, string description, GH_ParamAccess access) { return AddParameter(new Param_Surface(), name, nickname, description, access); }
            public int AddBrepParameter(string name, string nickname, string description, GH_ParamAccess access) { return AddParameter(new Param_Brep(), name, nickname, description, access); }
            public int AddMeshParameter(string name, string nickname, string description, GH_ParamAccess access) { return AddParameter(new Param_Mesh(), name, nickname, description, access); }
            public int AddPointParameter(string name, string nickname, string description, GH_ParamAccess access) { return AddParameter(new Param_Point(), name, nickname, description, access); }
            public int AddVectorParameter(string name, string nickname, string description, GH_ParamAccess access) { return AddParameter(new Param_Vector(), name, nickname, description, access); }
            public int AddPlaneParameter(string name, string nickname, string description, GH_ParamAccess access) { return AddParameter(new Param_Plane(), name, nickname, description, access); }
        }

        int Register(List<IGH_Param> list, IGH_Param param, string name, string nickname, string description, GH_ParamAccess access)
        {
            param.Name = name;
            param.NickName = nickname;
            param.Description = description;
            param.Access = access;
            param.OwnerObject = this;
            if (param is GH_DocumentObject d)
                d.m_document = m_document;
            list.Add(param);
            return list.Count - 1;
        }

        protected GH_Component(string name, string nickname, string description, string category, string subCategory)
            : base(name, nickname, description, category, subCategory)
        {
            RegisterInputParams(new GH_InputParamManager(this));
            RegisterOutputParams(new GH_OutputParamManager(this));
        }

        public GH_ComponentParamServer Params { get; } = new GH_ComponentParamServer();
        public bool Hidden { get; set; }

        /// <summary>A component can bake when one of its outputs can.</summary>
        public virtual bool IsBakeCapable
        {
            get
            {
                foreach (IGH_Param param in Params.Output)
                    if (param is IGH_BakeAwareObject bakeAware && bakeAware.IsBakeCapable)
                        return true;
                return false;
            }
        }

        public virtual void BakeGeometry(Rhino.RhinoDoc doc, List<Guid> obj_ids)
        {
            BakeGeometry(doc, null, obj_ids);
        }

        /// <summary>Bakes the data of each output that can bake.</summary>
        public virtual void BakeGeometry(Rhino.RhinoDoc doc, Rhino.DocObjects.ObjectAttributes att, List<Guid> obj_ids)
        {
            foreach (IGH_Param param in Params.Output)
                if (param is IGH_BakeAwareObject bakeAware)
                    bakeAware.BakeGeometry(doc, att, obj_ids);
        }

        protected abstract void RegisterInputParams(GH_InputParamManager pManager);
        protected abstract void RegisterOutputParams(GH_OutputParamManager pManager);
        protected abstract void SolveInstance(IGH_DataAccess DA);
        protected virtual void BeforeSolveInstance() { }
        protected virtual void AfterSolveInstance() { }

        public override void ClearData()
        {
            foreach (IGH_Param param in Params)
                param.ClearData();
        }

        public override void CollectData()
        {
            foreach (IGH_Param param in Params.Input)
            {
                param.ClearRuntimeMessages();
                param.CollectData();
            }
        }

        /// <summary>Collects the inputs and runs SolveInstance for each iteration.</summary>
        public override void ComputeData()
        {
            CollectData();
            foreach (IGH_Param param in Params.Input)
                foreach (string error in param.RuntimeMessages(GH_RuntimeMessageLevel.Error))
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, error);
            foreach (IGH_Param param in Params.Input)
            {
                if (!param.Optional && param.VolatileDataCount == 0)
                {
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, string.Format("Input parameter {0} failed to collect data", param.NickName));
                    return;
                }
            }
            // Only item-access inputs set the iteration count here, and each one counts as a
            // single flat list. Grasshopper also iterates over the branches of data trees,
            // including those of list-access inputs.
            int iterations = 1;
            foreach (IGH_Param param in Params.Input)
                if (param.Access == GH_ParamAccess.item)
                    iterations = Math.Max(iterations, param.VolatileDataCount);
            BeforeSolveInstance();
            for (int i = 0; i < iterations; i++)
            {
                try
                {
                    SolveInstance(new GH_DataAccess(this, i));
                }
                catch (Exception e)
                {
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Error, "Solution exception:" + e.Message);
                }
            }
            AfterSolveInstance();
        }
    }

    /// <summary>The data of one iteration of a component.</summary>
    public class GH_DataAccess : IGH_DataAccess
    {
        readonly GH_Component m_component;

        public GH_DataAccess(GH_Component component, int iteration)
        {
            m_component = component;
            Iteration = iteration;
        }

        public int Iteration { get; }

        static List<IGH_Goo> Items(IGH_Param param)
        {
            return new List<IGH_Goo>(param.VolatileItems);
        }

        /// <summary>Gives the item as the requested type: itself, or what its CastTo makes of it.</summary>
        public static bool Cast<T>(IGH_Goo goo, ref T destination)
        {
            if (goo == null)
                return false;
            if (goo is T same)
            {
                destination = same;
                return true;
            }
            T cast = default(T);
            if (goo.CastTo(ref cast))
            {
                destination = cast;
                return true;
            }
            object script = goo.ScriptVariable();
            if (script is T value)
            {
                destination = value;
                return true;
            }
            return false;
        }

        public bool GetData<T>(int index, ref T destination)
        {
            if (index < 0 || index >= m_component.Params.Input.Count)
                return false;
            List<IGH_Goo> items = Items(m_component.Params.Input[index]);
            if (items.Count == 0)
                return false;
            return Cast(items[Math.Min(Iteration, items.Count - 1)], ref destination);
        }

        public bool GetDataList<T>(int index, List<T> list)
        {
            if (index < 0 || index >= m_component.Params.Input.Count || list == null)
                return false;
            List<IGH_Goo> items = Items(m_component.Params.Input[index]);
            if (items.Count == 0)
                return false;
            foreach (IGH_Goo goo in items)
            {
                T value = default(T);
                if (Cast(goo, ref value))
                    list.Add(value);
            }
            return true;
        }

        public bool SetData(int index, object data)
        {
            if (index < 0 || index >= m_component.Params.Output.Count)
                return false;
            m_component.Params.Output[index].AddVolatileData(data);
            return true;
        }

        public bool SetDataList(int index, IEnumerable data)
        {
            if (index < 0 || index >= m_component.Params.Output.Count)
                return false;
            if (data != null)
                foreach (object item in data)
                    m_component.Params.Output[index].AddVolatileData(item);
            return true;
        }

    }
}
