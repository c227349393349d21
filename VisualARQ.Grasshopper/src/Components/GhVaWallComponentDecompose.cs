/*
 * Splits one wall layer into its name and seven properties, using the same output order as the
 * Wall Layer component's inputs so the two can be chained. Each property is read by its kernel key
 * together with a default value. These defaults match the create side's input defaults, except
 * thickness, which falls back to 0.0. Nothing is written unless the layer input is read.
 */
using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.Drawing;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;


namespace VisualARQ.Grasshopper.Components
{
  public class GhVaWallComponentDecompose : VA_Component
  {
    public GhVaWallComponentDecompose() : base("Deconstruct Wall Layer", "DeWallLayer", "Deconstruct a wall layer component into its constituent parts.", "VisualARQ", "01.Wall") { }
    public override Guid ComponentGuid
    {
      get { return new Guid("{D22E2F4F-7E6D-482F-923A-2727559A6A5E}"); }
    }
    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.quarternary; }
    }


    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
      pManager.AddParameter(
        new GhVaWallComponentParam(), "Layer", "L",
        "Input wall layer",
        GH_ParamAccess.item);
    }


    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      // Outputs 0 to 7 follow the same order as the create component's inputs, so wiring them
      // index for index rebuilds an equal layer.
      pManager.AddTextParameter("Name", "N", "Layer name", GH_ParamAccess.item);
      pManager.AddNumberParameter("Thickness", "T", "Layer thickness", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Core", "C", "Core layer", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Wrapping Ends", "E", "Wrapping at ends", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Wrapping Openings", "O", "Wrapping at openings", GH_ParamAccess.item);
      pManager.AddNumberParameter("Top Offset", "TO", "Layer Top Offset", GH_ParamAccess.item);
      pManager.AddNumberParameter("Bottom Offset", "BO", "Layer Bottom Offset", GH_ParamAccess.item);
      pManager.AddIntegerParameter("Function", "F", "Layer Construction Function\n0=None, 1=Structure, 2=Insulation, 3=Finish, 4=Decoration", GH_ParamAccess.item);
    }
    
    protected override void SolveInstance(IGH_DataAccess DA)
    {
        GhVaWallComponent layer = null;
        // An unreadable layer returns before any output is set.
        if (!GetDataComponent(DA, 0, ref layer))
            return;
        SetDataString(DA, 0, layer.Name);
        // Each key is paired with a default of the output's type: 0.0 for numbers, false for
        // booleans and 0 for Function.
        SetDataNumber(DA, 1, layer.Value("Thickness", 0.0));
        // The Core, WrappingEnds and WrappingOpenings keys are the same strings the create
        // component writes.
        DA.SetData(2, layer.Value("Core", false));
        DA.SetData(3, layer.Value("WrappingEnds", false));
        DA.SetData(4, layer.Value("WrappingOpenings", false));
        SetDataNumber(DA, 5, layer.Value("TopOffset", 0.0));
        SetDataNumber(DA, 6, layer.Value("BottomOffset", 0.0));
        // The Function code comes out as an integer, with 0 used as the default.
        DA.SetData(7, layer.Value("Function", 0));
    }

    protected override Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaWallComponentDecompose"); }
    }
  }
}
