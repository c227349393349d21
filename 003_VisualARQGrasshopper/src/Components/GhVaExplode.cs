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
  /// Component with only inputs and outputs registered. It takes one object and splits the exploded
  /// result into five typed output lists.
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
      // Recursive defaults to false when nothing is connected, so only the first level is exploded
      // unless it is asked for.
      pManager.AddBooleanParameter("Recursive", "R", "Explode recursively", GH_ParamAccess.item, false);
      // Components is a list used as a filter on the explode.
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

    protected override Bitmap Icon => Native.GetResourceBitmap("GhVaExplode");

      #endregion
    }
}
