using System.Collections.Generic;
using System.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Components;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace Tests
{
    /// <summary>Places objects in a document, wires them and solves, as Grasshopper would.</summary>
    public static class Solve
    {
        /// <summary>Wires each value (a parameter to take data from, else persistent data) into the
        /// component's input of the same position, solves, and returns the component.</summary>
        public static T Component<T>(T component, params object[] inputs) where T : GH_Component
        {
            var doc = new GH_Document();
            doc.AddObject(component, false);
            for (int i = 0; i < inputs.Length; i++)
            {
                if (inputs[i] == null)
                    continue;
                IGH_Param input = component.Params.Input[i];
                if (inputs[i] is IGH_Param source)
                {
                    AddWithUpstream(doc, source.OwnerObject ?? source);
                    input.AddSource(source);
                }
                else
                {
                    var persistent = input.GetType().GetMethod("SetPersistentData", new[] { typeof(object[]) });
                    persistent.Invoke(input, new object[] { new[] { inputs[i] } });
                }
            }
            doc.NewSolution(false);
            return component;
        }

        /// <summary>Adds an object and, first, the objects its inputs are wired to.</summary>
        static void AddWithUpstream(GH_Document doc, IGH_DocumentObject obj)
        {
            if (doc.Objects.Contains(obj))
                return;
            IEnumerable<IGH_Param> inputs = obj is GH_Component c ? c.Params.Input : new List<IGH_Param> { (IGH_Param)obj };
            foreach (IGH_Param input in inputs)
                foreach (IGH_Param source in input.Sources)
                    AddWithUpstream(doc, source.OwnerObject ?? source);
            doc.AddObject(obj, false);
        }

        /// <summary>The items of an output.</summary>
        public static List<IGH_Goo> Output(GH_Component component, int index)
        {
            return component.Params.Output[index].VolatileItems.ToList();
        }

        public static T Single<T>(GH_Component component, int index)
        {
            T value = default(T);
            Xunit.Assert.True(GH_DataAccess.Cast(Xunit.Assert.Single(Output(component, index)), ref value));
            return value;
        }

        /// <summary>The single item of the first output of the component solved with the inputs.</summary>
        public static T Made<T>(GH_Component component, params object[] inputs)
        {
            return Single<T>(Component(component, inputs), 0);
        }

        /// <summary>A parameter that holds the components (layers, frames, parts, ...) of a style.</summary>
        public static GhVaComponentParam<GhVaComponent> Components(params GhVaComponent[] components)
        {
            var param = new GhVaComponentParam<GhVaComponent>();
            param.SetPersistentData(components);
            return param;
        }

        /// <summary>A rectangular profile made by the Rectangular Profile component: its outline
        /// in the world XY plane, centred on the origin.</summary>
        public static VA_Profile Profile(string name, double width, double height)
        {
            return Made<VA_Profile>(new GhVaProfileRectangular(), name, width, height);
        }

        public static GhVaWall Wall(Curve path, GhVaWallOption options)
        {
            return Made<GhVaWall>(new GhVaWallCreate(), path, options);
        }

        public static void AssertBox(Rhino.Geometry.BoundingBox expected, Rhino.Geometry.BoundingBox actual)
        {
            Xunit.Assert.True(expected.Min.DistanceTo(actual.Min) < 1e-9 && expected.Max.DistanceTo(actual.Max) < 1e-9, "Expected " + expected + ", got " + actual);
        }

        public static IList<string> Warnings(IGH_ActiveObject obj)
        {
            return obj.RuntimeMessages(GH_RuntimeMessageLevel.Warning);
        }

        /// <summary>Asserts that a creator taking a name and a size warns of the missing size (its
        /// input's nickname) and that a size of zero gives the kernel's invalid-input error and no
        /// output.</summary>
        public static void AssertNeedsPositiveSize<T>(System.Func<T> make, string nickname) where T : GH_Component
        {
            Xunit.Assert.Contains("Input parameter " + nickname + " failed to collect data", Warnings(Component(make())));
            T zero = Component(make(), "Zero", 0.0);
            Xunit.Assert.Empty(Output(zero, 0));
            Xunit.Assert.Contains("Solution error: Invalid input", zero.RuntimeMessages(GH_RuntimeMessageLevel.Error));
        }
    }
}
