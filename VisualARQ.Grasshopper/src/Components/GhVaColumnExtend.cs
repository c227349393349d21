/*
 * Builds a new column from an existing one so that its top or its bottom, chosen by the Direction
 * input, reaches the extent of a list of geometry measured along the column axis. The column's
 * plane is read, and the corners of the geometry's bounding box are projected onto the plane's Z
 * axis. A cloned column then gets a shifted plane and a new height, and its id is written to
 * output 0.
 */
using System;
using System.Drawing;

using Grasshopper.Kernel;

using Rhino.Geometry;

using VisualARQ;

using Quavevia.Grasshopper;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;


namespace VisualARQ.Grasshopper.Components
{
  public class GhVaColumnExtend : VA_BakeComponent
  {
    public GhVaColumnExtend()
        : base("Column Extend", "ColumnExtnd",
               "Create a column extending an existing one to a list of geometries.",
               "VisualARQ", "04.Column")
    {
    }

    public override Guid ComponentGuid
    {
      get { return new Guid("{1A81A629-CEBD-4D80-BE3E-DC515A5FED17}"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.quinary; }
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaColumnParam(), "Column", "C", "Input Column", GH_ParamAccess.item);

      AddEnumParameter(pManager, "Direction", "D",
        "Extend direction\n0=Top, 1=Bottom", GH_ParamAccess.item, 0);

      // Index 1 is the Direction parameter only because it is registered second; the named values
      // are added only if it really is a Param_Enum.
      var lValParam = pManager[1] as Param_Enum;

      if (lValParam != null)
      {
        lValParam.AddNamedValue("Top", 0, null);
        lValParam.AddNamedValue("Bottom", 1, null);
      }
      pManager.AddGeometryParameter("Geometry", "G", "Geometry to extend to", GH_ParamAccess.list);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaColumnParam(), "Column", "C", "Resulting Column", GH_ParamAccess.item);
    }

    /// <summary>
    /// A copy of the column whose top goes down or up to the lowest point of the geometry (Top),
    /// or whose bottom goes to its highest point (Bottom), measured along the column's axis.
    /// </summary>
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaColumn column = null;
      int direction = 0;
      BoundingBox box;
      // Stops without setting any output when either getter returns false.
      if (!GetDataProduct(DA, 0, ref column) || !GetDataExtent(DA, ref direction, out box))
        return;
      Plane plane = column.Plane();
      if (!box.IsValid || !plane.IsValid)
      {
        AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, "Nothing to extend the column to.");
        return;
      }
      // These are the projections of the eight box corners onto the axis, relative to the plane
      // origin: for an origin at z=0, an axis along +Z and a box from z=5 to 8, lowest is 5 and
      // highest is 8.
      double lowest = double.MaxValue, highest = double.MinValue;
      foreach (Point3d corner in box.GetCorners())
      {
        lowest = Math.Min(lowest, (corner - plane.Origin) * plane.ZAxis);
        highest = Math.Max(highest, (corner - plane.Origin) * plane.ZAxis);
      }
      Tibo.DbObject extended = column.DbObject.Clone(null);
      double bottom = 0, top = Tibo.BeamsColumns.Height(extended);
      if (direction == 0)
        top = lowest;
      else
        bottom = highest;
      // With height 3 and that box, Top gives a bottom of 0 and a top of 5, so the height is 5;
      // Bottom gives a bottom of 8 and a top of 3, so the clone is erased and an error is raised.
      if (top - bottom <= 0)
      {
        extended.Erased = true;
        AddRuntimeMessage(GH_RuntimeMessageLevel.Error, "The column would have no height.");
        return;
      }
      // Moves the origin to the new bottom, because the height is measured from there. For Bottom
      // with a box from z=-4 to -2, bottom is -2: the origin drops 2 units and the height becomes
      // 3 - (-2) = 5.
      plane.Origin += plane.ZAxis * bottom;
      extended.Set("Plane", plane).Set("Height", top - bottom);
      SetDataProduct(DA, 0, extended.Id);
    }

    protected override Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaColumnExtend");
      }
    }
  }
}
