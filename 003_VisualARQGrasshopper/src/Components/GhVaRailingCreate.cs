using System;

using Rhino;
using Rhino.Geometry;
using Rhino.Display;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Quavevia.Grasshopper;
using Quavevia;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;
using System.Drawing;


namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Builds a railing from a path curve and options, with a default curve and default options so it
  /// solves unwired.
  /// </summary>
  public class GhVaRailingCreate : VA_BakeComponent
  {
    public override Guid ComponentGuid { get { return new Guid("{C8CF27A9-6EAC-4A59-B334-C91337D31171}"); } }
    public override GH_Exposure Exposure { get { return GH_Exposure.primary; } }


    #region Input and output

    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
      pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
      SetDefaultPathCurve(pManager.Param(0));
      var optionParam = new GhVaRailingOptionParam();
      // AddPersistentData appends to the default rather than replacing it, unlike the
      // SetPersistentData calls used for door defaults.
      optionParam.AddPersistentData(new GhVaRailingOption());
      pManager.AddParameter(optionParam, "Options", "O", "Railing options", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      string Name = "Railing", NickName = "R", Description = "Resulting railing";
      pManager.AddParameter(new GhVaRailingParam(), Name, NickName, Description, GH_ParamAccess.item);
    }

    #endregion

    #region Properties

    protected override Bitmap Icon { get { return Resources.GhVaRailingCreate; } }

    #endregion
  }
}
