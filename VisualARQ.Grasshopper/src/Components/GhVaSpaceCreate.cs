/*
 * Builds a space object in the active Tibo database from a geometry input and a space options
 * input, then outputs its id. A point only sets BasePoint. A closed planar curve or a single
 * planar brep face also gets BaseCurves from Tibo.Spaces.Boundary and a computed base point. Both
 * paths end in the local Configure function, which sets the style, then Height, then the output,
 * so a style failure stops before the height is written.
 */
using Rhino.Geometry;
using Grasshopper.Kernel.Types;
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaSpaceCreate : VA_BakeComponent
  {
    public GhVaSpaceCreate() : base
    (
      nickName:     "Space",
      visualName:   "Space",
      description:  "Create a space from base curve.",
      category:     "VisualARQ",
      subCategory:  "A.Space"
    ) {}

    public override Guid ComponentGuid => new Guid("{CFE74717-3891-4128-A218-0A53967509BA}");

    public override GH_Exposure Exposure => GH_Exposure.primary;

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddGeometryParameter("Geometry", "G", "Base geometry (point, closed planar curve or planar surface)", GH_ParamAccess.item);
      SetDefaultClosedCurveGeom(pManager[0]);

      GhVaSpaceOptionParam param = new GhVaSpaceOptionParam();
      // Persistent data gives the Options input a default GhVaSpaceOption, so the component can
      // solve with only the geometry connected.
      param.AddPersistentData(new GhVaSpaceOption());
      pManager.AddParameter(param, "Options", "O", "Space options", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaSpaceParam(), "Space", "S", "Resulting space", GH_ParamAccess.item);
    }

    /// <summary>
    /// Makes a space on the base: a closed planar curve or a planar surface bounds it; a point
    /// only places it. Its label point is the middle of its base.
    /// </summary>
    protected override unsafe void SolveInstance(IGH_DataAccess DA)
    {
        IGH_GeometricGoo geometry = null;
        GhVaSpaceOption option = null;
        // If either input has no item, GetData returns false and the component ends with no output
        // and no database object added.
        if (!DA.GetData(0, ref geometry) || !DA.GetData(1, ref option))
            return;
        GeometryBase shape = Module1.ConvertToGeometryBase(geometry);
        Curve curve = shape as Curve;
        Brep brep = shape as Brep;
        Plane plane;
        if (shape is Rhino.Geometry.Point point)
        {
            Tibo.DbObject placed = Tibo.Database.Active.Add("VaDbSpace");
            placed.Set("BasePoint", point.Location);
            Configure(placed, option);
            return;
        }
        // Rejects, for example, an open planar curve, a closed curve that is not planar, a brep
        // with two faces or with one curved face, and any shape that is neither curve nor brep;
        // nothing is added in these cases.
        if ((curve != null && (!curve.IsClosed || !curve.TryGetPlane(out plane))) || (brep != null && (brep.Faces.Count != 1 || !brep.Faces[0].TryGetPlane(out plane))) || (curve == null && brep == null))
        {
            AddRuntimeMessage(GH_RuntimeMessageLevel.Error, "The base must be a point, a closed planar curve or a planar surface.");
            return;
        }
        Tibo.DbObject space = Tibo.Database.Active.Add("VaDbSpace");
        var boundary = Tibo.Spaces.Boundary(shape);
        space.Set("BaseCurves", boundary);
        if (brep != null)
            space.Set("BaseSurface", brep.DuplicateBrep());
        // The base point is the center of the accurate bounding box: a 4 by 2 rectangle from
        // (0,0,0) gives (2,1,0), but for an L-shaped base this point can fall outside the outline.
        space.Set("BasePoint", shape.GetBoundingBox(true).Center);
        Configure(space, option);

        unsafe void Configure(Tibo.DbObject obj, GhVaSpaceOption options)
        {
            TbDbObjectId styleId;
            options.styleId(&styleId);
            Tibo.ErrorStatus status = Module1.VaDbProduct_setStyle((VaDbProduct*)obj.Pointer, styleId);
            // When ErasedOnError reports true, the object is dropped before Height is set and no
            // id is output.
            if (ErasedOnError(obj, status))
                return;
            obj.Set("Height", options.height());
            SetDataProduct(DA, 0, obj.Id);
        }
    }

    protected override Bitmap Icon => Module1.GetResourceBitmap("VA_GhVaSpaceCreate");
  }
}
