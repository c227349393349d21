/*
 * Takes a wall style and registers outputs for its name, its list of layers, its height and two
 * wrapping modes.
 */
using System;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaWallStyleDecompose : VA_Component
  {
    public GhVaWallStyleDecompose() : base("Deconstruct Wall Style", "DeWallSty", "Deconstruct a wall style into its constituent parts.",
      "VisualARQ", "01.Wall") { }
    public override Guid ComponentGuid => new Guid("{03033178-ABEA-4058-AFE2-D6B74FFCABCA}");

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaWallStyleParam(), "Style", "S", "Input wall style", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Wall style name", GH_ParamAccess.item);
      // Layers are output as a list of GhVaComponent values through a generic component parameter,
      // one entry per item in the list.
      pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Layers", "L", "Wall style layers", GH_ParamAccess.list);
      pManager.AddNumberParameter("Height", "H", "Wall height", GH_ParamAccess.item);
      // Wrapping is an integer code here (None=0, Exterior=1, Interior=2), while Deconstruct Wall
      // Layer reports wrapping as booleans per layer.
      pManager.AddIntegerParameter("Wrapping Ends", "E", "Wrapping\nNone=0, Exterior=1, Interior=2", GH_ParamAccess.item);
      pManager.AddIntegerParameter("Wrapping Openings", "O", "Wrapping\nNone=0, Exterior=1, Interior=2", GH_ParamAccess.item);
    }
    protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaWallStyleDecompose;

  }
}
