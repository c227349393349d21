/*
 * Adds a section view object to the active kernel database from an insert point, an existing
 * section and section view options. The style is set before any other property. If setting the
 * style fails, the new object is erased and the status is reported, so no partial view is output.
 * The remaining properties are written in one chained call, and the new object's id becomes the
 * output.
 */
using System;

using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaSectionViewCreate : VA_BakeComponent
  {
    public GhVaSectionViewCreate()
      : base("Section View",
        "SectView",
        "Create a section view from insert point.", "VisualARQ", "14.Annotation")
    {
        
    }

    public override Guid ComponentGuid
    {
      get { return new Guid("{0E35B09A-D2C3-4F2F-8B17-FB2E9C71AD2B}"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.secondary; }
    }

    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
      pManager.AddPointParameter("Point", "P", "SectionView insert point", GH_ParamAccess.item, Point3d.Origin);
      pManager.AddParameter(new GhVaSectionParam(), "Section", "S", "Section", GH_ParamAccess.item);
      var n = new GhVaSectionViewOptionParam();
      // Persistent default options let the component run with only the point and the section
      // connected.
      n.AddPersistentData(new GhVaSectionViewOption());
      pManager.AddParameter(n, "Options", "O", "SectionView options", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaSectionViewParam(),
        "SectionView", "S", "Resulting Section View", GH_ParamAccess.item);
    }


    /// <summary>
    /// Makes a view of the section at the insert point in the document's kernel database, with the
    /// style, title and flags of the options.
    /// </summary>
    protected override unsafe void SolveInstance(IGH_DataAccess DA)
    {
      Point3d point = Point3d.Origin;
      GhVaSection section = null;
      GhVaSectionViewOption option = null;
      // The section is read with GetDataProduct, so it must be an existing section object. Any
      // failed read ends the solve before an object is added to the database.
      if (!DA.GetData(0, ref point) || !GetDataProduct(DA, 1, ref section) || !DA.GetData(2, ref option))
        return;
      TbDbObjectId styleId;
      option.styleId(&styleId);
      Tibo.DbObject view = Tibo.Database.Active.Add("VaDbSectionView");
      Tibo.ErrorStatus status = Module1.VaDbProduct_setStyle((VaDbProduct*)view.Pointer, styleId);
      if (status != Tibo.ErrorStatus.eOk)
      {
        // The view is already in the database at this point, so it is marked erased rather than
        // left there without a valid style.
        view.Erased = true;
        AddVisualARQError(status);
        return;
      }
      view.Set("InsertPoint", point).Set("Section", section.Id).Set("Title", option.title()).Set("ShowProjections", option.showProjections()).Set("AutoUpdate", option.autoUpdate());
      SetDataProduct(DA, 0, view.Id);
    }

    protected override System.Drawing.Bitmap Icon
    {
      get
      {
        return Module1.GetResourceBitmap("GhVaSectionViewCreate");
      }
    }
  }
}
