/*
 * One component takes a railing and outputs its path curve and its options. GetDataProduct reads
 * and types the input. When that read fails, neither output is set; otherwise the curve goes to
 * output 0 and the option to output 1.
 */
using System;
using System.Drawing;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;

using Rhino;
using Rhino.Geometry;
using Rhino.Display;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;
using Quavevia.Grasshopper;


namespace VisualARQ.Grasshopper.Components
{
  public class GhVaRailingComponents : VA_Component
  {
    public GhVaRailingComponents() : base(
      "Deconstruct Railing",
      "DeRailing",
      "Deconstruct a railing into its constituent parts.",
      "VisualARQ",
      "09.Railing")
    { }

    public override Guid ComponentGuid { get { return new Guid("{C8482D67-B70D-4259-805E-218C5AC60FE0}"); } }
    /// <summary>
    /// The combined flags place the component in the fourth toolbar group with the obscure flag
    /// set.
    /// </summary>
    public override GH_Exposure Exposure { get { return GH_Exposure.quarternary | GH_Exposure.obscure; } }


    #region Input and output

    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
      string Name = "Railing", NickName = "R", Description = "Input railing";
      pManager.AddParameter(new GhVaRailingParam(), Name, NickName, Description, GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);

      string Name = "Options", NickName = "O", Description = "Railing options";
      pManager.AddParameter(new GhVaRailingOptionParam(), Name, NickName, Description, GH_ParamAccess.item);
    }

    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaRailing railing = null;
      // The generic read succeeds only when input 0 yields a GhVaRailing. On failure both outputs
      // are left empty.
      if (GetDataProduct<GhVaRailing>(DA, 0, ref railing))
      {
        SetDataCurve(DA, 0, railing.PathCurve());
        // The option is cast to the general TB_Option before being handed to SetDataOption.
        SetDataOption(DA, 1, (TB_Option)railing.Option());
      }
    }

    #endregion

    #region Properties

    protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaRailingDecompose"); } }

    #endregion
  }

}
