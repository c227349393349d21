/*
 * Component that splits a wall style into its name, layers, height and two wrapping codes, the
 * same values Wall Style takes as inputs. A style that fails to read, or whose object is not
 * loaded, produces nothing. The layers are read through the style's native object pointer, and the
 * other values come from the style's Name and Value members.
 */
using System;

using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWallStyleDecompose : VA_Component
    {
        public override Guid ComponentGuid { get { return new Guid("03033178-abea-4058-afe2-d6b74ffcabca"); } }
        public override GH_Exposure Exposure { get { return GH_Exposure.quarternary; } }
        
        public GhVaWallStyleDecompose()
          : base("Deconstruct Wall Style", "DeWallSty",
              "Deconstruct a wall style into its constituent parts.",
              "VisualARQ", "01.Wall") {}

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWallStyleParam(), "Style", "S", "Input wall style", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Wall style name", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Layers", "L", "Wall style layers", GH_ParamAccess.list);
            pManager.AddNumberParameter("Height", "H", "Wall height", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Wrapping Ends", "E", "Wrapping\nNone=0, Exterior=1, Interior=2", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Wrapping Openings", "O", "Wrapping\nNone=0, Exterior=1, Interior=2", GH_ParamAccess.item);
        }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaWallStyle style = null;
            // IsObjectLoaded protects the DbObject.Pointer use below, so a style without a loaded
            // object stops here.
            if (!GetDataStyle(DA, 0, ref style) || !style.IsObjectLoaded)
                return;
            SetDataString(DA, 0, style.Name);
            // The pointer is cast to VaDbComponent* for the inherited SetDataComponentList, and
            // this cast needs the unsafe context.
            SetDataComponentList(DA, 1, (VaDbComponent*)style.DbObject.Pointer);
            // The second argument of Value is the default for each property. Its type, 0.0 or 0,
            // matches the output kind: a number for Height and integers for the wrapping codes.
            SetDataNumber(DA, 2, style.Value("Height", 0.0));
            DA.SetData(3, style.Value("WrappingEnds", 0));
            DA.SetData(4, style.Value("WrappingOpenings", 0));
        }

        protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaWallStyleDecompose"); } }
    }
}
