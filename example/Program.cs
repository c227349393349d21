/*
 * Loads a Grasshopper plug-in assembly and prints its name, version and description, then the
 * number of components, parameters and value lists it offers, each kind grouped by category and
 * subcategory, followed by any load errors. It then builds a GH_Document in two steps. First a
 * value list and an option parameter are solved and printed. Then a Wall Options, Wall and
 * Deconstruct Wall chain is fed a line, solved, and every output of the three components is
 * printed through Print and Describe. Place creates each object from the server's proxies by kind
 * and name, so the steps rely on those names existing.
 */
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
        /// <summary>
        /// Returns 1 when the file cannot be loaded as a plug-in, otherwise 0.
        /// </summary>
        static int Main(string[] args)
        {
            // Without an argument, the plug-in is looked for under this file name in the program's
            // own folder.
            string gha = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VisualARQ.Grasshopper.gha");
            GH_ComponentServer server = Instances.ComponentServer;
            if (!server.LoadGHA(gha))
            {
                Console.WriteLine("No Grasshopper plug-in in " + gha);
                return 1;
            }
            // Assumes the library just loaded is the last one in Libraries.
            GH_AssemblyInfo info = server.Libraries.Last();
            Console.WriteLine("{0} {1}: {2}", info.Name, info.Version, info.Description);
            // Each of the three kinds gets its own heading and count, even when the count is 0.
            foreach (GH_ObjectKind kind in new[] { GH_ObjectKind.Component, GH_ObjectKind.Parameter, GH_ObjectKind.ValueList })
            {
                var proxies = server.ObjectProxies.Where(p => p.Kind == kind).ToList();
                Console.WriteLine();
                Console.WriteLine("{0}s: {1}", kind, proxies.Count);
                // Groups are keyed "Category > SubCategory" and printed in key order, with names
                // sorted within each group.
                foreach (var group in proxies.GroupBy(p => p.Desc.Category + " > " + p.Desc.SubCategory).OrderBy(g => g.Key))
                    Console.WriteLine("  {0}: {1}", group.Key, string.Join(", ", group.Select(p => p.Desc.Name).OrderBy(n => n)));
            }
            foreach (string error in server.LoadErrors)
                Console.WriteLine("Could not load " + error);

            // A value list and an option parameter holding its default, solved in a document.
            var doc = new GH_Document();
            var alignment = (Grasshopper.Kernel.Special.GH_ValueList)Place(doc, server, "Wall Alignment", GH_ObjectKind.ValueList);
            // Selects the third item of the list (index 2).
            alignment.SelectItem(2);
            var options = (IGH_Param)Place(doc, server, "WallOpts", GH_ObjectKind.Parameter);
            // The option type is looked up by name in the assembly of the parameter's data type,
            // so this program needs no compile-time reference to it.
            Type optionType = options.Type.Assembly.GetType("VisualARQ.Grasshopper.Types.GhVaWallOption");
            // The parameter is only known as IGH_Param here, so SetPersistentData(object[]) is
            // reached by reflection; one default-constructed option becomes its persistent item.
            options.GetType().GetMethod("SetPersistentData", new[] { typeof(object[]) }).Invoke(options, new object[] { new[] { Activator.CreateInstance(optionType) } });
            // The solution must run before Print, which reads the parameters' volatile data.
            doc.NewSolution(false);
            Console.WriteLine();
            Print(alignment);
            Print(options);

            // Wall Options -> Wall -> Deconstruct Wall, along a line.
            var wallOptions = (GH_Component)Place(doc, server, "Wall Options", GH_ObjectKind.Component);
            wallOptions.Params.Input[1].AddSource(alignment);
            var wall = (GH_Component)Place(doc, server, "Wall", GH_ObjectKind.Component);
            var line = new Grasshopper.Kernel.Parameters.Param_Curve();
            line.SetPersistentData(new Rhino.Geometry.LineCurve(new Rhino.Geometry.Point3d(0, 0, 0), new Rhino.Geometry.Point3d(6, 0, 0)));
            doc.AddObject(line, false);
            wall.Params.Input[0].AddSource(line);
            // The wall's second input takes the first output of Wall Options, which carries the
            // selected alignment.
            wall.Params.Input[1].AddSource(wallOptions.Params.Output[0]);
            var deconstruct = (GH_Component)Place(doc, server, "Deconstruct Wall", GH_ObjectKind.Component);
            deconstruct.Params.Input[0].AddSource(wall.Params.Output[0]);
            doc.NewSolution(false);
            foreach (GH_Component component in new[] { wallOptions, wall, deconstruct })
                foreach (IGH_Param output in component.Params.Output)
                    Print(output, component.Name);
            return 0;
        }

        /// <summary>Places a new object of the plug-in, found by its kind and name, in the document.</summary>
        static IGH_DocumentObject Place(GH_Document doc, GH_ComponentServer server, string name, GH_ObjectKind kind)
        {
            // First throws when no non-obsolete proxy matches both the kind and the exact name.
            IGH_DocumentObject obj = server.ObjectProxies.First(p => p.Kind == kind && p.Desc.Name == name && !p.Obsolete).CreateInstance();
            doc.AddObject(obj, false);
            return obj;
        }

        static void Print(IGH_Param param, string owner = null)
        {
            // Component outputs are labelled "Component > Param"; a standalone parameter shows
            // only its own name.
            string name = owner == null ? param.Name : owner + " > " + param.Name;
            Console.WriteLine("{0}: {1}", name, string.Join(", ", param.VolatileItems.Select(Describe)));
        }

        /// <summary>An item as text: geometry by its bounding box.</summary>
        static string Describe(Grasshopper.Kernel.Types.IGH_Goo item)
        {
            if (item == null)
                return "<null>";
            // Preview data is tested before geometric goo, so an item that is both prints its
            // ToString and clipping box rather than its TypeName and bounding box.
            if (item is Grasshopper.Kernel.IGH_PreviewData preview)
                return item + " " + preview.ClippingBox;
            if (item is Grasshopper.Kernel.Types.IGH_GeometricGoo geometry)
                return item.TypeName + " " + geometry.Boundingbox;
            return item.ToString();
        }
    }
}
