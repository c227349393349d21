// Stand-in for Grasshopper's plug-in loader (Grasshopper is not served): it loads a .gha
// assembly, takes its GH_AssemblyInfo, and finds its components, parameters and value lists by
// reflection, as proxies that make new instances on demand.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Grasshopper.Kernel
{
    public class GH_ObjectProxy
    {
        internal GH_ObjectProxy(Type type, IGH_DocumentObject prototype)
        {
            Type = type;
            Guid = prototype.ComponentGuid;
            Desc = new GH_InstanceDescription(prototype);
            Exposure = prototype.Exposure;
            Obsolete = type.Name.Contains("OBSOLETE") || (prototype is GH_DocumentObject d && d.Obsolete);
            if (prototype is GH_Component)
                Kind = GH_ObjectKind.Component;
            else if (prototype is Grasshopper.Kernel.Special.GH_ValueList)
                Kind = GH_ObjectKind.ValueList;
            else
                Kind = GH_ObjectKind.Parameter;
        }

        public Type Type { get; }
        public Guid Guid { get; }
        public GH_InstanceDescription Desc { get; }
        public GH_Exposure Exposure { get; }
        public GH_ObjectKind Kind { get; }
        public bool Obsolete { get; }

        public IGH_DocumentObject CreateInstance()
        {
            return (IGH_DocumentObject)Activator.CreateInstance(Type);
        }
    }

    public class GH_ComponentServer
    {
        readonly List<GH_AssemblyInfo> m_libraries = new List<GH_AssemblyInfo>();
        readonly List<GH_ObjectProxy> m_proxies = new List<GH_ObjectProxy>();
        readonly List<string> m_loadErrors = new List<string>();

        public IList<GH_AssemblyInfo> Libraries { get { return m_libraries; } }
        public IList<GH_ObjectProxy> ObjectProxies { get { return m_proxies; } }
        public IList<string> LoadErrors { get { return m_loadErrors; } }

        public bool LoadGHA(string path)
        {
            return LoadAssembly(Assembly.LoadFrom(path));
        }

        /// <summary>Takes the plug-in's GH_AssemblyInfo and every public, concrete document object
        /// with a default constructor; an assembly without an assembly info is refused.</summary>
        public bool LoadAssembly(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = Array.FindAll(e.Types, t => t != null);
            }
            GH_AssemblyInfo info = null;
            foreach (Type type in types)
                if (typeof(GH_AssemblyInfo).IsAssignableFrom(type) && !type.IsAbstract)
                    info = (GH_AssemblyInfo)Activator.CreateInstance(type);
            if (info == null)
                return false;
            m_libraries.Add(info);
            foreach (Type type in types)
            {
                if (!type.IsPublic || type.IsAbstract || type.ContainsGenericParameters || !typeof(IGH_DocumentObject).IsAssignableFrom(type) || type.GetConstructor(Type.EmptyTypes) == null)
                    continue;
                try
                {
                    m_proxies.Add(new GH_ObjectProxy(type, (IGH_DocumentObject)Activator.CreateInstance(type)));
                }
                catch (Exception e)
                {
                    m_loadErrors.Add(type.FullName + ": " + (e.InnerException ?? e).Message);
                }
            }
            return true;
        }

    }
}
