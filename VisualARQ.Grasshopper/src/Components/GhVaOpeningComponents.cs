/*
 * Deconstructs an opening into its insertion point and its options object. These are the Position
 * and Options values that GhVaOpeningCreate takes as inputs, alongside a wall. SolveInstance reads
 * the opening and writes each value through a base class setter.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaOpeningComponents : VA_Component
  {
    #region Constructor

    public GhVaOpeningComponents()
      : base("Deconstruct Opening", "DeOpening", "Deconstruct an opening into its constituent parts.", "VisualARQ", "07.Opening")
    { }
    #endregion

    #region Internal properties

    public override Guid ComponentGuid => new Guid("{E3AABB02-A7AE-4445-AE0E-72B35AF86B67}");
    /// <summary>
    /// Combines the secondary panel group with the obscure flag.
    /// </summary>
    public override GH_Exposure Exposure => GH_Exposure.secondary | GH_Exposure.obscure;

    #endregion

    #region Internal methods

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaOpeningParam(), "Opening", "O", "Input opening", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddPointParameter("Position", "P", "Opening insert point", GH_ParamAccess.item);
      pManager.AddParameter(new GhVaOpeningOptionParam(), "Options", "O", "Opening options", GH_ParamAccess.item);
    }

    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaOpening opening = null;
      // When the input cannot be read as an opening, the solve ends with no outputs.
      if (!GetDataProduct(DA, 0, ref opening))
        return;

      Point3d position = opening.Position();
      SetDataPoint(DA, 0, position);
      // The options go to index 1, which was registered with GhVaOpeningOptionParam, so the value
      // can be wired straight into the creation component.
      SetDataOption(DA, 1, opening.Option());
    }

    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaOpeningDecompose");

    #endregion
  }
}
