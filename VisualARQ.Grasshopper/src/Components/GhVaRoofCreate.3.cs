/*
 * Declares a Grasshopper component in the "11.Roof" tab that turns one boundary curve or surface
 * into a roof. The first input takes the geometry. The second takes a roof options value that
 * already holds a default, so wiring only the geometry is enough. The single output is one roof
 * item.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Types.Transforms;
using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Ext;
using Quavevia.Grasshopper.Ext.Attributes;
using TbGh20;
using TbGh20.Params;
using TbGh20.Properties;
using TbGh20.Types;
using VisualARQ;
using VisualARQ.Architecture;
using VisualARQ.Frames;
using VisualARQ.Grasshopper.Coers;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Properties;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaRoofCreate : VA_BakeComponent
    {
        // Constructor
        public GhVaRoofCreate() : base("Roof", "Roof", "Create a roof from boundary curve or surface.", "VisualARQ", "11.Roof") { }

        // Guid
        public override Guid ComponentGuid => new Guid("{E9B1B477-E687-4CBA-A2B1-B101B6FA4D82}");

        // Register input params
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // Item access means the component runs once per geometry item, so each boundary gives
            // its own roof.
            pManager.AddGeometryParameter("Geometry", "G", "Boundary curve o surface", GH_ParamAccess.item);
            // pManager[0] is the geometry input added just above, so it must stay the first input
            // registered.
            SetDefaultClosedCurveGeom(pManager[0]);
            GhVaRoofOptionParam optionParam = null;
            optionParam = new GhVaRoofOptionParam();
            // A default GhVaRoofOption is stored as persistent data, and the Options input uses it
            // whenever nothing is wired to it.
            optionParam.AddPersistentData(new GhVaRoofOption());
            pManager.AddParameter(optionParam, "Options", "O", "Roof options", GH_ParamAccess.item);
        }

        // Register output params
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofParam(), "Roof", "R", "Resulting roof", GH_ParamAccess.item);
        }

        // Set icon
        protected override Bitmap Icon => Properties.Resources.GhVaRoofCreate;
    }
}
