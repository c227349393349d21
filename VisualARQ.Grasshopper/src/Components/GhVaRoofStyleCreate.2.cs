/*
 * Declares the component that builds a roof style from a name, a slab style and an edge cut code.
 * The name defaults to "New roof style" and the edge cut to 2 (Flat). Only the slab style has no
 * default, and the result is one roof style item.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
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
    public class GhVaRoofStyleCreate : VA_Component
    {
        // Constructor
        public GhVaRoofStyleCreate() : base("Roof Style", "RoofSty", "Create a roof style from atomic inputs.", "VisualARQ", "11.Roof") { }

        // Guid
        public override Guid ComponentGuid => new Guid("{4B72FE81-68AB-468F-8662-F55B819990E2}");

        // Register input params
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            Param_Integer param_Integer = null;
            GhVaSlabStyleParam slopeParam = null;
            pManager.AddTextParameter("Name", "N", "Roof style name", GH_ParamAccess.item, "New roof style");
            slopeParam = new GhVaSlabStyleParam();
            // This is the only input without a default value.
            pManager.AddParameter(slopeParam, "Slab style", "S", "Slope slab style", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Edge Cut", "E", "Edge cut\n0=Square, 1=Plumb, 2=Flat", GH_ParamAccess.item, 2);
            // pManager[2] is the edge cut input only because it is the third input added. If the
            // inputs are reordered, this lookup picks a different parameter.
            param_Integer = pManager[2] as Param_Integer;
            // If the parameter at index 2 is not a Param_Integer, the cast gives null and the
            // named values are skipped instead of throwing.
            if (param_Integer != null)
            {
                // Named values let the user pick Square, Plumb or Flat by name. The numbers match
                // the codes in the input description and the default of 2.
                param_Integer.AddNamedValue("Square", 0);
                param_Integer.AddNamedValue("Plumb", 1);
                param_Integer.AddNamedValue("Flat", 2);
            }
        }

        // Register output params
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofStyleParam(), "Style", "S", "Resulting roof style", GH_ParamAccess.item);
        }

        // Set icon
        protected override Bitmap Icon => Properties.Resources.GhVaRoofStyleCreate;

    }
}
