// Stand-in for RhinoCommon's Rhino.Runtime.Interop (Rhino is not rebuilt). Rhino3dm has a static
// class of this name without NativeRhinoDocPointer, and a second assembly cannot add to it, so
// this file is compiled into the plug-in itself, where it takes precedence. A "native" pointer
// here is a handle of the kernel stand-in's registry (stubs/Tibo), from which the stand-in gets
// the managed geometry or document back.
namespace Rhino.Runtime
{
    internal static class Interop
    {
        public static System.IntPtr NativeGeometryConstPointer(Rhino.Geometry.GeometryBase geometry)
        {
            return Tibo.Registry.Pin(geometry);
        }

        public static System.IntPtr NativeRhinoDocPointer(Rhino.RhinoDoc doc)
        {
            return Tibo.Registry.Pin(doc);
        }
    }
}
