/*
 * Breaks a VisualARQ object into the products it hosts and its own geometry. SolveInstance unwraps
 * the input into a kernel database object and calls Explode. Explode finds every product whose
 * Host field holds the object's id. It outputs each one as a product or, when Recursive is set,
 * explodes it in turn. It then adds the object's own shapes when the component filter allows them.
 * The collected shapes are finally sorted by type into the Brep, mesh and curve outputs.
 */
using Quavevia.Grasshopper.Types;
using Grasshopper.Kernel.Types;
using System.Linq;
using System.Collections.Generic;
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Takes one object and splits the exploded result into five typed output lists.
  /// </summary>
  public class GhVaExplode : VA_Component
  {
    #region Constructor

    public GhVaExplode()
      : base("VisualARQ Explode", "Explode", "Breaks a VisualARQ object down into its components.", "VisualARQ", "D.Generics")
    { }
    #endregion

    #region Internal properties

    public override Guid ComponentGuid => new Guid("{CC2249DD-AD9B-4EEA-9FEB-3FC8CF6FFCF6}");
    public override GH_Exposure Exposure => GH_Exposure.secondary;

    #endregion

    #region Internal methods

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddGenericParameter("Object", "O", "VisualARQ Object", GH_ParamAccess.item);
      // The default of false lets GetData succeed when nothing is wired to Recursive.
      pManager.AddBooleanParameter("Recursive", "R", "Explode recursively", GH_ParamAccess.item, false);
      // An empty list turns filtering off in Explode.
      pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Filter Components", GH_ParamAccess.list);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaProductParam(), "Products", "P", "Resulting VARQ Products", GH_ParamAccess.list);
      pManager.AddParameter(new TB_BlockReferenceParam(), "Blocks", "Bk", "Resulting Block Instances", GH_ParamAccess.list);
      pManager.AddBrepParameter("Breps", "B", "Resulting Breps", GH_ParamAccess.list);
      pManager.AddMeshParameter("Meshes", "M", "Resulting Meshes", GH_ParamAccess.list);
      pManager.AddCurveParameter("Curves", "C", "Resulting curves", GH_ParamAccess.list);
    }

    /// <summary>
    /// Gives the products the object hosts (broken down in turn when Recursive) and its own solids,
    /// meshes and curves (the stand-in kernel's objects hold no block instances); with Components
    /// given, its own pieces only when one of its components (or its style's) has the class and
    /// name of one of them.
    /// </summary>
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      IGH_Goo goo = null;
      bool recursive = false;
      var filter = new List<GhVaComponent>();
      // Only the object and the Recursive flag are required. The result of the filter read is
      // ignored, so when the read fails the filter stays empty and nothing is filtered.
      if (!DA.GetData(0, ref goo) || !DA.GetData(1, ref recursive))
        return;
      DA.GetDataList(2, filter);
      // Only TB_Object goo carries a kernel object. Any other goo, including null, leaves obj null
      // and triggers the warning.
      Tibo.DbObject obj = goo is TB_Object entity ? entity.DbObject : null;
      if (obj == null)
      {
        AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, "The object is not a VisualARQ object.");
        return;
      }
      var products = new List<GhVaProduct>();
      var pieces = new List<GeometryBase>();
      Explode(obj, recursive, filter, products, pieces);
      DA.SetDataList(0, products);
      // Extrusions are converted with ToBrep and other pieces go through an as-Brep cast. Pieces
      // that are neither become null and are dropped, so meshes and curves appear only in their
      // own outputs.
      DA.SetDataList(2, pieces.Select(piece => piece is Extrusion extrusion ? extrusion.ToBrep() : piece as Brep).Where(brep => brep != null));
      DA.SetDataList(3, pieces.OfType<Mesh>());
      DA.SetDataList(4, pieces.OfType<Curve>());
    }

    void Explode(Tibo.DbObject obj, bool recursive, List<GhVaComponent> filter, List<GhVaProduct> products, List<GeometryBase> pieces)
    {
      // Scans every object in the database for products whose Host equals this id; an object with
      // no Host compares as TbDbObjectId.Null. ToList materialises the matches before any
      // recursive call runs.
      foreach (Tibo.DbObject hosted in obj.Database.Objects.Where(other => other.IsA("VaDbProduct") && obj.Id.Equals(other.Get("Host", TbDbObjectId.Null))).ToList())
      {
        // With Recursive set, a hosted product is never output as a product; only its geometry and
        // what it hosts are collected. For example, for a wall hosting a door that hosts nothing:
        // non-recursive gives the door in Products, while recursive gives no products and the
        // door's shapes in the geometry.
        if (recursive)
          Explode(hosted, recursive, filter, products, pieces);
        else
          products.Add(CreateVARQProduct(hosted.Id));
      }
      // Reads the Style id with TbDbObjectId.Null as the default. The null check on the next line
      // covers objects that yield no style object.
      Tibo.DbObject style = Tibo.DbObject.From(obj.Get("Style", TbDbObjectId.Null));
      // The candidate components are the object's own children plus its style's children, keeping
      // only those of class VaDbComponent.
      var own = obj.Children.Concat(style == null ? new Tibo.DbObject[0] : style.Children).Where(part => part.IsA("VaDbComponent"));
      // A filter entry matches by class and name, not by object identity, and null entries are
      // skipped. The filter gates only this object's shapes; hosted products are still collected.
      // A match adds all of the object's shapes, not just those of the matching component.
      if (filter.Count == 0 || own.Any(part => filter.Any(wanted => wanted != null && wanted.DbObject != null && wanted.DbObject.Class == part.Class && wanted.DbObject.Name == part.Name)))
        pieces.AddRange(Tibo.Shapes.Of(obj));
    }

    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaExplode");

      #endregion
    }
}
