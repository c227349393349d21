/*
 * Reads a window leaf handle and sends out its name and eight settings, in the order the handle
 * create component takes them as inputs. Type, escutcheon, orientation, the two alignments and
 * side are integer codes whose meanings are written in each output's description; the two offsets
 * are numbers.
 */
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowLeafHandleDecompose : VA_Component
    {
        #region Properties
        public override Guid ComponentGuid => new Guid("{FAD22F2D-68EA-472C-87AB-D35125CB0B93}");
        public override GH_Exposure Exposure => GH_Exposure.quarternary;
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowLeafHandleDecompose");
        #endregion
        public GhVaWindowLeafHandleDecompose() : base("Deconstruct Window Leaf Handle", "DeWindowLeafHandle", "Deconstruct a window leaf handle into its constituent parts.", "VisualARQ", "06.Window")
        {
        }
        #region Methods
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowLeafHandleParam(), "Handle", "H", "Input window leaf handle", GH_ParamAccess.item);
        }
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Handle name", GH_ParamAccess.item);

            pManager.AddIntegerParameter("Handle Type", "H", "\n0=Lever, 1=Knob, 2=Embedded", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Escutcheon", "E", " Escutcheon Type \n0=Rectangle, 1=Circle, 2=Square", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Orientation", "O", " Orientation of the handle \n0=Vertical, 1=Horizontal", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Vertical Alignment", "VA", "\n0=Top, 1=Middle, 2=Bottom", GH_ParamAccess.item);
            pManager.AddNumberParameter("Vertical Offset", "VO", "Handle vertical offset", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Horizontal Alignment", "HA", "\n0=Edge, 1=Center", GH_ParamAccess.item);
            pManager.AddNumberParameter("Horizontal Offset", "HO", "Handle horizontal offset", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Side", "S", " Side of the window for the handle \n0=Interior, 1=Exterior", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaWindowLeafHandle handle = null;
            // If the handle cannot be read, the method returns and none of the nine outputs is
            // set.
            if (!GetDataComponent(DA, 0, ref handle))
                return;
            SetDataString(DA, 0, handle.Name);
            // Each integer code is read with 0 passed to Value and sent through DA.SetData. A
            // handle whose codes are all 0 comes out as Lever, Rectangle, Vertical, Top, Edge and
            // Interior.
            DA.SetData(1, handle.Value("HandleType", 0));
            DA.SetData(2, handle.Value("Escutcheon", 0));
            DA.SetData(3, handle.Value("Orientation", 0));
            DA.SetData(4, handle.Value("VerticalAlignment", 0));
            // The offsets are the only numeric outputs and go through SetDataNumber. They sit at
            // indices 5 and 7, each right after the alignment code it belongs to.
            SetDataNumber(DA, 5, handle.Value("VerticalOffset", 0.0));
            DA.SetData(6, handle.Value("HorizontalAlignment", 0));
            SetDataNumber(DA, 7, handle.Value("HorizontalOffset", 0.0));
            DA.SetData(8, handle.Value("Side", 0));
        }
        #endregion
    }
}
