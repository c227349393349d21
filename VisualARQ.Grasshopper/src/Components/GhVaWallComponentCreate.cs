/*
 * Creates one wall layer object in the active kernel database from eight atomic inputs. The eight
 * inputs match the outputs of Deconstruct Wall Layer in order, type and property names. All inputs
 * are read before anything is added, so an unreadable input adds no object. The layer is added
 * first, and its thickness is then set through a checked kernel call. A failing status erases the
 * layer through ErasedOnError. Otherwise the remaining properties are set in one chain and the new
 * layer's id is output.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Types;

using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaWallComponentCreate : VA_Component
  {
    public GhVaWallComponentCreate() : base("Wall Layer", "WallLayer", "Create a wall layer from atomic inputs.", "VisualARQ", "01.Wall") { }

    public override Guid ComponentGuid
    {
      get { return new Guid("{9EF15DAF-7749-467A-AE39-713E6BFC479F}"); }
    }
    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.tertiary; }
    }


    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      pManager.AddParameter(
        new GhVaWallComponentParam(), "Layer", "L",
        "Resulting wall layer",
        GH_ParamAccess.item);
    }


    /// <summary>
    /// The inputs are the outputs of Deconstruct Wall Layer; all but the thickness have defaults.
    /// </summary>
    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
        pManager.AddTextParameter("Name", "N", "Layer name", GH_ParamAccess.item, "Layer");
        // Because this input has no default, an unwired thickness makes GetData fail and the solve
        // returns before Add, so no object is created.
        pManager.AddNumberParameter("Thickness", "T", "Layer thickness", GH_ParamAccess.item);
        pManager.AddBooleanParameter("Core", "C", "Core layer", GH_ParamAccess.item, false);
        pManager.AddBooleanParameter("Wrapping Ends", "E", "Wrapping at ends", GH_ParamAccess.item, false);
        pManager.AddBooleanParameter("Wrapping Openings", "O", "Wrapping at openings", GH_ParamAccess.item, false);
        pManager.AddNumberParameter("Top Offset", "TO", "Layer Top Offset", GH_ParamAccess.item, 0.0);
        pManager.AddNumberParameter("Bottom Offset", "BO", "Layer Bottom Offset", GH_ParamAccess.item, 0.0);
        // The integer is stored unchanged in the Function property, and the codes listed in the
        // description are the ones Deconstruct Wall Layer reports.
        pManager.AddIntegerParameter("Function", "F", "Layer Construction Function\n0=None, 1=Structure, 2=Insulation, 3=Finish, 4=Decoration", GH_ParamAccess.item, 0);
    }

    /// <summary>
    /// Makes a layer in the document's kernel database; a thickness of zero or less is refused.
    /// </summary>
    protected override unsafe void SolveInstance(IGH_DataAccess DA)
    {
        string name = null;
        double thickness = 0, topOffset = 0, bottomOffset = 0;
        bool core = false, wrappingEnds = false, wrappingOpenings = false;
        int function = 0;
        // Each GetData index matches the input registration order 0 to 7; a failed read returns
        // before Add, so no layer is ever left half configured.
        if (!DA.GetData(0, ref name) || !DA.GetData(1, ref thickness) || !DA.GetData(2, ref core) || !DA.GetData(3, ref wrappingEnds) ||
            !DA.GetData(4, ref wrappingOpenings) || !DA.GetData(5, ref topOffset) || !DA.GetData(6, ref bottomOffset) || !DA.GetData(7, ref function))
            return;
        // The object is added to the database before its thickness is checked, which is why a
        // failing status must erase it rather than just return.
        Tibo.DbObject layer = Tibo.Database.Active.Add("VaDbWallComponent", null, name);
        // SetPositive reports failure through a status instead of throwing, so the status has to
        // be checked before any other property is written.
        Tibo.ErrorStatus status = Tibo.Kernel.SetPositive(layer.Pointer, "Thickness", thickness);
        if (ErasedOnError(layer, status))
            return;
        // Each Set returns the object, which allows the chain; these property keys must stay
        // identical to the ones the deconstruct component reads.
        layer.Set("Core", core).Set("WrappingEnds", wrappingEnds).Set("WrappingOpenings", wrappingOpenings)
            .Set("TopOffset", topOffset).Set("BottomOffset", bottomOffset).Set("Function", function);
        // The output wraps only the new layer's id.
        DA.SetData(0, new GhVaWallComponent(layer.Id));
    }

    protected override Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaWallComponentCreate"); }
    }
  }
}
