/*
 * Declares a Grasshopper component that takes one wall layer as an item and registers eight item
 * outputs: name, thickness, a core flag, two wrapping flags, top and bottom offsets and an integer
 * construction function.
 */
using System;

using Grasshopper.Kernel;

using Rhino.Geometry;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaWallComponentDecompose : VA_Component
  {
    public GhVaWallComponentDecompose() : base("Deconstruct Wall Layer", "DeWallLayer", "Deconstruct a wall layer component into its constituent parts.",
      "VisualARQ", "01.Wall") { }
    /// <summary>
    /// Grasshopper matches saved definitions to this component by this GUID, so changing it breaks
    /// the link between existing canvases and this component.
    /// </summary>
    public override Guid ComponentGuid => new Guid("{D22E2F4F-7E6D-482F-923A-2727559A6A5E}");

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaWallComponentParam(), "Layer", "L", "Input wall layer", GH_ParamAccess.item);
    }
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      // Output indices follow registration order, from 0 for Name through 7 for Function, and any
      // code that writes results by index depends on this order.
      pManager.AddTextParameter               ("Name",             "N",  "Layer name",                                                          GH_ParamAccess.item);
      pManager.AddNumberParameter             ("Thickness",        "T",  "Layer thickness",                                                     GH_ParamAccess.item);
      pManager.AddBooleanParameter            ("Core",             "C",  "Core layer",                                                          GH_ParamAccess.item);
      // The two wrapping settings come out as per-layer booleans, whereas Deconstruct Wall Style
      // reports wrapping as integer codes.
      pManager.AddBooleanParameter            ("Wrapping Ends",    "E",  "Wrapping at ends",                                                    GH_ParamAccess.item);
      pManager.AddBooleanParameter            ("Wrapping Openings","O",  "Wrapping at openings",                                                GH_ParamAccess.item);
      pManager.AddNumberParameter             ("Top Offset",       "TO", "Layer Top Offset",                                                    GH_ParamAccess.item);
      pManager.AddNumberParameter             ("Bottom Offset",    "BO", "Layer Bottom Offset",                                                 GH_ParamAccess.item);
      // Function is a plain integer output rather than an enum parameter, so consumers read the
      // codes listed in the description, for example 2 for insulation.
      pManager.AddIntegerParameter("Function", "F", "Layer Construction Function\n0=None, 1=Structure, 2=Insulation, 3=Finish, 4=Decoration", GH_ParamAccess.item);
    }
    protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaWallComponentDecompose;

  }
}
