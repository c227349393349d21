/*
 * Creates an opening from a host wall, an insertion point and an options object. SolveInstance
 * adds a new VaDbOpening object to the active kernel database. It then passes the object, the host
 * id, the point and the options to Module1.ConfigureOpening, and gives the new object and the
 * call's result to ErasedOnError. When ErasedOnError returns false, the new object's id is written
 * as the output opening.
 */
using Rhino.Geometry;
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaOpeningCreate : VA_BakeComponent
  {
    public GhVaOpeningCreate()
      : base("Opening", "Opening", "Create an opening from insert point.", "VisualARQ", "07.Opening")
    { }

    public override Guid ComponentGuid => new Guid("{03E44D83-E834-4284-A92C-E1D0174664F8}");
    public override GH_Exposure Exposure => GH_Exposure.primary;

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaHostParam<GhVaHost>(), "Wall", "W", "Opening insertion wall", GH_ParamAccess.item);
      pManager.AddPointParameter("Position", "P", "Opening insertion point", GH_ParamAccess.item);

      var optionParam = new GhVaOpeningOptionParam();
      // Default options are added as persistent data, so the Options input can be read even when
      // nothing is wired to it.
      optionParam.AddPersistentData(new Types.GhVaOpeningOption());
      pManager.AddParameter(optionParam, "Options", "O", "Opening options", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaOpeningParam(), "Opening", "O", "Resulting opening", GH_ParamAccess.item);
    }

    /// <summary>
    /// Inserts an opening in the host (none for the empty host) at the point, set up by the
    /// options, in the document's kernel database.
    /// </summary>
    protected override unsafe void SolveInstance(IGH_DataAccess DA)
    {
      GhVaHost host = null;
      // The three inputs are read in order and reading stops at the first failure, so a failed
      // read adds nothing to the database.
      Point3d point = Point3d.Unset;
      GhVaOpeningOption option = null;
      if (!GetDataProduct(DA, 0, ref host) || !DA.GetData(1, ref point) || !DA.GetData(2, ref option))
        return;
      // The object is added to the database before it is configured, so whether it stays depends
      // on the result of the configuration call.
      Tibo.DbObject opening = Tibo.Database.Active.Add("VaDbOpening");
      // The cast hands the native object pointer to the configuration call, which is why the
      // method is declared unsafe. When ErasedOnError returns true, the method ends without
      // output.
      if (ErasedOnError(opening, Module1.ConfigureOpening((VaDbProduct*)opening.Pointer, host.Id, point, option)))
        return;
      SetDataProduct(DA, 0, opening.Id);
    }

    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaOpeningCreate");
  }
}
