/*
 * Builds a door leaf from a name, optional components, a width percentage, a thickness and two
 * flags, and outputs it. The leaf is added to the active database first and its thickness checked.
 * The other values are set only after that check, then the glass and handle components are
 * attached. A failure at the thickness or component step ends the solve without output.
 */
using System.Collections.Generic;
using System;
using System.Drawing;
using System.Linq;

using Grasshopper.Kernel;

using Rhino.Geometry;

using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Types;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Its inputs, in order, are the outputs of GhVaDoorLeafDecompose.
  /// </summary>
  public class GhVaDoorLeafCreate : VA_Component
  {
    public GhVaDoorLeafCreate()
      : base("Door Leaf", "DoorLeaf", "Create a door leaf from atomic inputs.", "VisualARQ", "05.Door")
    { }

    public override Guid ComponentGuid
    {
      get { return new Guid("B925D9DA-C33C-47CC-B488-3BA2069A0E1F"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.tertiary; }
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaDoorLeafParam(), "Leaf", "L", "Resulting door leaf",
        GH_ParamAccess.item);
    }

    /// <summary>
    /// The inputs are the outputs of Deconstruct Door Leaf; the components may be left empty and
    /// the thickness has no default.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Leaf name", GH_ParamAccess.item, "Leaf");
      // A list input; the solve only reads it and never requires it to hold items.
      pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C",
        "Leaf components\n(Leaf Glass component)", GH_ParamAccess.list);
      // A percentage, so the default of 100 is a full-width leaf.
      pManager.AddNumberParameter("Width", "W", "Leaf width (%)", GH_ParamAccess.item, 100.0);
      // Without a default, an unconnected thickness makes the GetData call fail and the solve
      // ends.
      pManager.AddNumberParameter("Thickness", "T", "Leaf thickness", GH_ParamAccess.item);
      pManager.AddBooleanParameter("Invert", "I", "Invert opening side", GH_ParamAccess.item, false);
      pManager.AddBooleanParameter("Fixed", "F", "Fixed leaf", GH_ParamAccess.item, false);
    }

    /// <summary>
    /// Makes a leaf in the document's kernel database with copies of its glass and handle
    /// components; a thickness of zero or less is refused.
    /// </summary>
    protected override unsafe void SolveInstance(IGH_DataAccess DA)
    {
      string name = null;
      var components = new List<GhVaComponent>();
      double width = 100, thickness = 0;
      bool invert = false, isFixed = false;
      // The components at index 1 are skipped here and read separately so that an empty list
      // cannot stop the solve.
      if (!DA.GetData(0, ref name) || !DA.GetData(2, ref width) || !DA.GetData(3, ref thickness) || !DA.GetData(4, ref invert) || !DA.GetData(5, ref isFixed))
        return;
      // The result of GetDataList is ignored; with no components the list stays empty and the leaf
      // gets none.
      DA.GetDataList(1, components);
      Tibo.DbObject leaf = Tibo.Database.Active.Add("VaDbDoorLeaf", null, name);
      // SetPositive checks the thickness; on failure the method returns with no output, for
      // example for a thickness of 0 or -5.
      if (ErasedOnError(leaf, Tibo.Kernel.SetPositive(leaf.Pointer, "Thickness", thickness)))
        return;
      // These are set only after the thickness passed, so they are never written on a failed leaf.
      leaf.Set("Width", width).Set("Invert", invert).Set("Fixed", isFixed);
      var result = new GhVaDoorLeaf(leaf.Id);
      // Only leaf glass and handle components are kept; any other type, such as a frame, is
      // silently dropped rather than reported.
      if (!result.AddComponents(components.Where(component => component is GhVaDoorLeafGlass || component is GhVaDoorLeafHandle).ToList()))
      {
        AddRuntimeMessage(GH_RuntimeMessageLevel.Error, "A component could not be added to the leaf.");
        return;
      }
      DA.SetData(0, result);
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaDoorLeaf");
      }
    }
  }
}
