using System;
using System.Collections.Generic;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

using Rhino.Geometry;

using VisualARQ.Grasshopper.Types;


namespace VisualARQ.Grasshopper.Components
{
  public abstract partial class VA_BakeComponent
  {
    /// <summary>
    /// Reads an extend component's direction (input 1: 0 for Top, 1 for Bottom) and geometry
    /// (input 2), and gives the bounding box of the geometry; false when an input has no value.
    /// </summary>
    protected bool GetDataExtent(IGH_DataAccess DA, ref int direction, out BoundingBox box)
    {
      box = BoundingBox.Empty;
      var geometry = new List<IGH_GeometricGoo>();
      if (!DA.GetData(1, ref direction) || !DA.GetDataList(2, geometry))
        return false;
      foreach (IGH_GeometricGoo goo in geometry)
      {
        GeometryBase shape = goo == null ? null : Module1.ConvertToGeometryBase(goo);
        if (shape != null)
          box.Union(shape.GetBoundingBox(true));
      }
      return true;
    }

    /// <summary>
    /// The solve the wall and curtain wall extend components share: a copy of the wall (read from
    /// input 0 by the caller, with its path) whose top goes down or up to the lowest point of the
    /// geometry (Top), or whose bottom goes to its highest point (Bottom). The height is the
    /// kernel's for the kind of wall named in the messages.
    /// </summary>
    protected void ExtendWall(IGH_DataAccess DA, GhVaProduct wall, Curve path, Func<Tibo.DbObject, double> height, string kind)
    {
      int direction = 0;
      BoundingBox box;
      if (!GetDataExtent(DA, ref direction, out box))
        return;
      if (!box.IsValid || path == null)
      {
        AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, "Nothing to extend the " + kind + " to.");
        return;
      }
      Tibo.DbObject extended = wall.DbObject.Clone(null);
      double baseZ = path.PointAtStart.Z + extended.Get("Elevation", 0.0);
      double topZ = baseZ + height(extended);
      if (direction == 0)
        topZ = box.Min.Z;
      else
        baseZ = box.Max.Z;
      if (topZ - baseZ <= 0)
      {
        extended.Erased = true;
        AddRuntimeMessage(GH_RuntimeMessageLevel.Error, "The " + kind + " would have no height.");
        return;
      }
      extended.Set("Elevation", baseZ - path.PointAtStart.Z).Set("Height", topZ - baseZ);
      SetDataProduct(DA, 0, extended.Id);
    }
  }
}
