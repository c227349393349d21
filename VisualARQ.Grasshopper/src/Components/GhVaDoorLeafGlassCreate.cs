/*
 * Builds a door leaf glass from a name, a frame thickness, a muntin width, horizontal and vertical
 * muntin counts and a frame width, and outputs it. Every input must be present before anything is
 * created. The glass is added to the active database and its thickness checked first. The
 * remaining values are set only when that check passes.
 */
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
  /// Its inputs match, in order, the outputs of GhVaDoorLeafGlassDecompose.
  /// </summary>
  public class GhVaDoorLeafGlassCreate : VA_Component
  {
    public GhVaDoorLeafGlassCreate()
      : base("Door Leaf Glass", "DoorLeafGlass", "Create door leaf glass from atomic inputs.",
        "VisualARQ", "05.Door")
    { }

    public override Guid ComponentGuid
    {
      get { return new Guid("3BB166A9-FEC8-4FFB-853B-59696EBAFC36"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.tertiary; }
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaDoorLeafGlassParam(), "Glass", "G",
        "Resulting door leaf glass", GH_ParamAccess.item);
    }

    /// <summary>
    /// The inputs are the outputs of Deconstruct Door Leaf Glass; the glass has no muntins unless
    /// given, its frame thickness and width have no default.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Glass name", GH_ParamAccess.item, "Glass");
      pManager.AddNumberParameter("Thickness", "T", "Glass frame thickness", GH_ParamAccess.item);
      // A muntin width of 0 with both counts at 0 is the default, giving glass with no muntins.
      pManager.AddNumberParameter("Width", "W", "Glass muntins width", GH_ParamAccess.item, 0.0);
      pManager.AddIntegerParameter("Horizontal", "H", "Glass muntins horizontal count", GH_ParamAccess.item, 0);
      pManager.AddIntegerParameter("Vertical", "V", "Glass muntins vertical count", GH_ParamAccess.item, 0);
      // FrameWidth, like Thickness, has no default, so an unconnected value stops the solve.
      pManager.AddNumberParameter("FrameWidth", "FW", "Glass frame width", GH_ParamAccess.item);
    }

    /// <summary>
    /// Makes a leaf glass in the document's kernel database; a frame thickness of zero or less
    /// is refused.
    /// </summary>
    protected override unsafe void SolveInstance(IGH_DataAccess DA)
    {
      string name = null;
      double thickness = 0, width = 0, frameWidth = 0;
      int horizontal = 0, vertical = 0;
      // Reads stop at the first missing item, and no glass object is added in that case.
      if (!DA.GetData(0, ref name) || !DA.GetData(1, ref thickness) || !DA.GetData(2, ref width) || !DA.GetData(3, ref horizontal) ||
        !DA.GetData(4, ref vertical) || !DA.GetData(5, ref frameWidth))
        return;
      Tibo.DbObject glass = Tibo.Database.Active.Add("VaDbDoorLeafGlass", null, name);
      // Only Thickness passes through SetPositive; a frame thickness of 0 or less ends the solve
      // with no output.
      if (ErasedOnError(glass, Tibo.Kernel.SetPositive(glass.Pointer, "Thickness", thickness)))
        return;
      // The frame width and muntin values are written without any range check, so zero or negative
      // values pass through.
      glass.Set("Width", width).Set("Horizontal", horizontal).Set("Vertical", vertical).Set("FrameWidth", frameWidth);
      DA.SetData(0, new GhVaDoorLeafGlass(glass.Id));
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaDoorLeafGlass");
      }
    }
  }
}
