// Stand-in for RhinoCommon's display pipeline and 3d text (Rhino's renderer is not rebuilt):
// drawing calls are accepted and drawn nowhere; Text3d measures its text with a fixed
// character width so that alignment code has a box to work with.
using System.Collections.Generic;
using System.Drawing;
using Rhino.Geometry;

namespace Rhino.Display
{
    public class DisplayMaterial
    {
    }

    public class DisplayPipeline
    {
        readonly Stack<Transform> m_transforms = new Stack<Transform>();

        public void DrawCurve(Curve curve, Color color, int thickness) { }
        public void Draw3dText(Text3d text, Color color, Plane textPlane) { }
        public void DrawMeshShaded(Mesh mesh, DisplayMaterial material) { }
        public void PushModelTransform(Transform xform) { m_transforms.Push(xform); }
        public void PopModelTransform() { if (m_transforms.Count > 0) m_transforms.Pop(); }
    }

    public class Text3d : System.IDisposable
    {
        public Text3d(string text) { Text = text; TextPlane = Plane.WorldXY; Height = 1.0; }

        public string Text { get; set; }
        public Plane TextPlane { get; set; }
        public double Height { get; set; }
        public string FontFace { get; set; } = "Arial";
        public bool Bold { get; set; }
        public bool Italic { get; set; }

        /// <summary>Box of the text in its own plane: each character is taken as 0.6 heights wide.</summary>
        public BoundingBox BoundingBox
        {
            get { return new BoundingBox(0, 0, 0, 0.6 * Height * (Text ?? "").Length, Height, 0); }
        }

        public void Dispose() { }
    }
}
