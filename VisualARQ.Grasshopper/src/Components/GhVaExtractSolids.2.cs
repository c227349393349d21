using System;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using VisualArq;
using VisualARQ.Grasshopper.Goos;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Takes one VisualARQ object and outputs a resulting object together with the list of extracted
  /// solid breps.
  /// </summary>
  public class GhVaExtractSolids : VA_BakeComponent
  {
    /// <summary>
    /// Initializes a new instance of the GhVaExtractSolids class.
    /// </summary>
    public GhVaExtractSolids()
      : base("Extract Solids", "ExtSolid",
          "Creates a VisualARQ object by extracting solids from an existing one.",
          "VisualARQ", "D.Generics")
    {
    }

    public override System.Guid ComponentGuid
    {
      get
      {
        return new System.Guid("{B244A724-FB30-49EB-A597-2CA3589E979B}");
      }
    }

    /// <summary>
    /// Registers all the input parameters for this component.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaProductParam(), "Object", "O", "VisualARQ Object", GH_ParamAccess.item);
    }

    /// <summary>
    /// Registers all the output parameters for this component.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaProductParam(), "Object", "O", "Resulting VisualARQ object", GH_ParamAccess.item);
      // This is list access because one object may yield several breps.
      pManager.AddBrepParameter("Breps", "B", "Extracted solids", GH_ParamAccess.list);
    }

    /// <summary>
    /// Provides an Icon for the component.
    /// </summary>
    protected override System.Drawing.Bitmap Icon
    {
      get
      {
        return global::VisualARQ.Grasshopper.Properties.LoadResources.GhVaExtractSolids;
      }
    }
  }
}
