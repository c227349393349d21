using System;
using System.IO;
using System.Linq;
using Grasshopper;
using Grasshopper.Kernel;

namespace Example
{
    /// <summary>
    /// Loads the plug-in as Grasshopper would and lists what it offers.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            string gha = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VisualARQ.Grasshopper.gha");
            GH_ComponentServer server = Instances.ComponentServer;
            if (!server.LoadGHA(gha))
            {
                Console.WriteLine("No Grasshopper plug-in in " + gha);
                return 1;
            }
            GH_AssemblyInfo info = server.Libraries.Last();
            Console.WriteLine("{0} {1}: {2}", info.Name, info.Version, info.Description);
            foreach (GH_ObjectKind kind in new[] { GH_ObjectKind.Component, GH_ObjectKind.Parameter, GH_ObjectKind.ValueList })
            {
                var proxies = server.ObjectProxies.Where(p => p.Kind == kind).ToList();
                Console.WriteLine();
                Console.WriteLine("{0}s: {1}", kind, proxies.Count);
                foreach (var group in proxies.GroupBy(p => p.Desc.Category + " > " + p.Desc.SubCategory).OrderBy(g => g.Key))
                    Console.WriteLine("  {0}: {1}", group.Key, string.Join(", ", group.Select(p => p.Desc.Name).OrderBy(n => n)));
            }
            foreach (string error in server.LoadErrors)
                Console.WriteLine("Could not load " + error);
            return 0;
        }
    }
}
