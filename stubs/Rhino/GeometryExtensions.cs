// Stand-in for the RhinoCommon geometry members that Rhino3dm lacks (Rhino's meshing and B-rep
// tools are not rebuilt): a brep's wireframe is its edges, and a brep is meshed by fanning each
// face's outer loop, which is exact for the planar faces the plug-in's solids have.
using System.Collections.Generic;
using Rhino.Geometry;

namespace Rhino.Geometry
{
    public static class RhinoCommonGeometryExtensions
    {
        extension(Brep brep)
        {
            public Curve[] GetWireframe(int density)
            {
                return brep.DuplicateEdgeCurves();
            }
        }

        extension(Extrusion extrusion)
        {
            public Curve[] GetWireframe()
            {
                Brep brep = extrusion.ToBrep(true);
                return brep == null ? new Curve[0] : brep.DuplicateEdgeCurves();
            }
        }

        extension(Mesh)
        {
            public static Mesh[] CreateFromBrep(Brep brep, MeshingParameters meshingParameters)
            {
                if (brep == null)
                    return null;
                var meshes = new List<Mesh>();
                foreach (BrepFace face in brep.Faces)
                {
                    var corners = new List<Point3d>();
                    foreach (BrepTrim trim in face.OuterLoop.Trims)
                        if (trim.Edge != null)
                            corners.Add(trim.IsReversed() ? trim.Edge.PointAtEnd : trim.Edge.PointAtStart);
                    if (corners.Count < 3)
                        continue;
                    var mesh = new Mesh();
                    foreach (Point3d corner in corners)
                        mesh.Vertices.Add(corner);
                    for (int i = 1; i + 1 < corners.Count; i++)
                        mesh.Faces.AddFace(0, i, i + 1);
                    mesh.Normals.ComputeNormals();
                    meshes.Add(mesh);
                }
                return meshes.ToArray();
            }
        }
    }
}
