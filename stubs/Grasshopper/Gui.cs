// Stand-in for Grasshopper's user interface types (Grasshopper is not served): there is no
// canvas, so these only carry the values the plug-in sets and reads.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Grasshopper
{
    public static class Instances
    {
        /// <summary>No document editor window exists outside Grasshopper.</summary>
        public static bool IsDocumentEditor { get { return false; } }
        public static Grasshopper.GUI.GH_DocumentEditor DocumentEditor { get { return null; } }
        public static Grasshopper.Kernel.GH_ComponentServer ComponentServer { get; } = new Grasshopper.Kernel.GH_ComponentServer();
    }
}

namespace Grasshopper.GUI
{
    public class GH_DocumentEditor : Form { }

    public class GH_TooltipDisplayEventArgs : EventArgs
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string Description { get; set; }
        public Bitmap Icon { get; set; }
    }

    public class GH_CanvasMouseEvent : EventArgs
    {
        public PointF CanvasLocation { get; }
    }
}

namespace Grasshopper.GUI.Base
{
    public abstract class GH_TextBoxInputBase
    {
        public Rectangle Bounds { get; set; }
        public Font Font { get; set; }

        /// <summary>Without a canvas the text is accepted as it stands.</summary>
        public void ShowTextInputBox(Grasshopper.GUI.Canvas.GH_Canvas canvas, string content, bool selectContent, bool limitToBoundary, Matrix transform)
        {
            HandleTextInputAccepted(content);
        }

        protected abstract void HandleTextInputAccepted(string text);
    }
}

namespace Grasshopper.GUI.Canvas
{
    public enum GH_ObjectResponse { Ignore, Capture, Release, Handled }

    public class GH_Viewport
    {
        public enum GH_DisplayMatrix { CanvasToControl, ControlToCanvas }
        public float Zoom { get; set; } = 1f;
        public Matrix XFormMatrix(GH_DisplayMatrix matrix) { return new Matrix(); }
    }

    public class GH_Canvas
    {
        public GH_Viewport Viewport { get; } = new GH_Viewport();
    }
}

namespace Grasshopper.GUI.Canvas.Interaction
{
    public interface IGH_MouseInteraction { }
}

namespace Grasshopper.GUI.Gradient
{
    public class GH_Gradient
    {
    }
}
