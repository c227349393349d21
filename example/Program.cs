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

            // A value list and an option parameter holding its default, solved in a document.
            var doc = new GH_Document();
            var alignment = (Grasshopper.Kernel.Special.GH_ValueList)Place(doc, server, "Wall Alignment");
            alignment.SelectItem(2);
            var options = (IGH_Param)Place(doc, server, "WallOpts");
            Type optionType = options.Type.Assembly.GetType("VisualARQ.Grasshopper.Types.GhVaWallOption");
            options.GetType().GetMethod("SetPersistentData", new[] { typeof(object[]) }).Invoke(options, new object[] { new[] { Activator.CreateInstance(optionType) } });
            doc.NewSolution(false);
            Console.WriteLine();
            Print(alignment);
            Print(options);
            return 0;
        }

        /// <summary>Places a new object of the plug-in, found by its name, in the document.</summary>
        static IGH_DocumentObject Place(GH_Document doc, GH_ComponentServer server, string name)
        {
            IGH_DocumentObject obj = server.FindObjectByName(name, true, false).CreateInstance();
            doc.AddObject(obj, false);
            return obj;
        }

        static void Print(IGH_Param param)
        {
            Console.WriteLine("{0}: {1}", param.Name, string.Join(", ", param.VolatileItems.Select(item => item == null ? "<null>" : item.ToString())));
        }
    }
}
