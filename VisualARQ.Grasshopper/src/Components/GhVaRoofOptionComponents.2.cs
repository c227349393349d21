/*
 * Declares the component that splits one roof options value into seven outputs: style, type code,
 * edge cut code, a slope list, a direction vector, top height and slab alignment. Type and edge
 * cut are plain integers, and their meanings live in each output's description text. The slope
 * output is a list flagged as an angle parameter, with values in radians.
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
    public class GhVaRoofOptionComponents : VA_Component
    {
        // Constructor
        public GhVaRoofOptionComponents() : base("Deconstruct Roof Options", "DeRoofOpts", "Deconstruct a roof options into its constituent parts.", "VisualARQ", "11.Roof") { }

        // Guid
        public override Guid ComponentGuid => new Guid("{2BCE19A5-EABB-4532-B71C-9D0C9FF30E89}");

        // Register input params
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofOptionParam(), "Options", "O", "Input roof options", GH_ParamAccess.item);
        }

        // Register output params
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Outputs are addressed by position, from 0 for style to 6 for slab alignment, so
            // inserting or moving one shifts every later index.
            pManager.AddParameter(new GhVaRoofStyleParam(), "Style", "S", "Roof style", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Type", "T", "Roof type\n0=Shed, 1=Gable, 2=Hip", GH_ParamAccess.item);
            // The by-style edge cut codes are the plain code plus 10. For example, 11 means Plumb
            // taken from the roof style, while 1 means Plumb set directly.
            pManager.AddIntegerParameter("Edge Cut", "E", "Edge cut\n0=Square, 1=Plumb, 2=Flat, 10=Square (By Style), 11=Plumb (By Style), 12=Flat (By Style)", GH_ParamAccess.item);
            (pManager[pManager.AddNumberParameter("Slope", "S", "Roof slope in radians", GH_ParamAccess.list)] as Param_Number).AngleParameter = true;
            pManager.AddVectorParameter("Direction", "D", "Roof direction", GH_ParamAccess.item);
            // Top height and slab alignment are plain numbers, with no unit or range enforced
            // here.
            pManager.AddNumberParameter("Top height", "Th", "Roof top height", GH_ParamAccess.item);
            pManager.AddNumberParameter("Slab alignment", "SA", "Slab alignment", GH_ParamAccess.item);
        }

        // Set icon
        protected override Bitmap Icon => Properties.Resources.GhVaRoofOptionDecompose;
    }
}
