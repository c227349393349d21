/*
 * Declares the component in the "11.Roof" tab that builds a roof options value. Only its single
 * output is registered here: a GhVaRoofOption item carried by GhVaRoofOptionParam. That is the
 * same type the roof creation component accepts on its Options input.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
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
using VisualARQ.Architecture;
using VisualARQ.Frames;
using VisualARQ.Grasshopper.Coers;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaRoofOptionCreate : VA_Component
    {
        // Constructor
        public GhVaRoofOptionCreate() : base("Roof Options", "RoofOpts", "Create roof options from atomic inputs.", "VisualARQ", "11.Roof") { }

        // Guid
        public override Guid ComponentGuid => new Guid("{E30DEC65-ACC7-4372-9FB9-8292E898F2B7}");

        // Register output params
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // This is the only output, so the result is written to index 0.
            pManager.AddParameter(new GhVaRoofOptionParam(), "Options", "O", "Resulting roof options", GH_ParamAccess.item);
        }

        // Set icon
        protected override Bitmap Icon => Properties.Resources.GhVaRoofOption;
    }
}
