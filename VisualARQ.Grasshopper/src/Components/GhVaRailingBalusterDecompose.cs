/*
 * Reads one railing baluster and writes its name, profile and eight stored settings to ten
 * outputs, each setting looked up on the baluster by its key string with a literal fallback.
 * RegisterOutputParams fixes the output order, and SolveInstance writes to those positions by
 * index, so the two lists must change together. When no baluster can be read, SolveInstance
 * returns before writing anything, and every output stays empty for that item.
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
  /// <summary>
  /// Outputs mirror a baluster's settings. Horizontal alignment codes run 0=Exterior, 1=Center,
  /// 2=Interior, the reverse of the door insertion order, and path alignment adds 3=Justify.
  /// </summary>
  public class GhVaRailingBalusterDecompose : VA_Component
  {
    public GhVaRailingBalusterDecompose() : base(
      "Deconstruct Railing Baluster",
      "DeRailingBaluster",
      "Deconstruct a railing baluster into its constituent parts.",
      "VisualARQ",
      "09.Railing")
    { }

    public override Guid ComponentGuid { get { return new Guid("{EA901435-DB68-47B6-A088-17DA6FE926F5}"); } }
    /// <summary>
    /// Senary together with obscure places the component in the sixth ribbon group and hides it
    /// unless obscure items are shown.
    /// </summary>
    public override GH_Exposure Exposure { get { return GH_Exposure.senary | GH_Exposure.obscure; } }


    #region Input and output

    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {
      string Name = "Baluster", NickName = "B", Description = "Input railing baluster";
      pManager.AddParameter(new GhVaRailingBalusterParam(), Name, NickName, Description, GH_ParamAccess.item);
    }

    /// <summary>
    /// The positions run 0 Name, 1 Profile, 2 horizontal alignment, 3 to 4 offset and distance, 5
    /// path alignment, 6 to 8 margins and 9 rotation, the indices SolveInstance writes to.
    /// </summary>
    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Baluster name", GH_ParamAccess.item);

      string Name = "Profile", NickName = "P", Description = "Baluster profile";
      pManager.AddParameter(new VA_ProfileParam(), Name, NickName, Description, GH_ParamAccess.item);

      pManager.AddIntegerParameter("Horizontal alignment", "Ha", "Baluster horizontal alignment\n0=Exterior, 1=Center, 2=Interior", GH_ParamAccess.item);
      pManager.AddNumberParameter("Horizontal offset", "Ho", "Baluster horizontal offset", GH_ParamAccess.item);
      pManager.AddNumberParameter("Path distance", "Pd", "Baluster path distance", GH_ParamAccess.item);
      pManager.AddIntegerParameter("Path alignment", "Pa", "Baluster path alignment\n0=Start, 1=Middle, 2=End, 3=Justify", GH_ParamAccess.item);
      pManager.AddNumberParameter("Path margin", "Pm", "Baluster path margin", GH_ParamAccess.item);
      pManager.AddNumberParameter("Margin top", "Mt", "Baluster margin top", GH_ParamAccess.item);
      pManager.AddNumberParameter("Margin bottom", "Mb", "Baluster margin bottom", GH_ParamAccess.item);

      // set rotation as Angle
      ((global::Grasshopper.Kernel.Parameters.Param_Number)pManager.Param(pManager.AddNumberParameter("Profile rotation", "Pr", "Baluster profile rotation in radians", GH_ParamAccess.item))).AngleParameter = true;
    }


    #endregion

    #region Properties

    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaRailingBaluster baluster = null;
      // A failed read returns at once, so no output receives a value.
      if (!GetDataComponent(DA, 0, ref baluster))
        return;
      SetDataString(DA, 0, baluster.Name);
      // The fallback for the profile lookup is TbDbObjectId.Null rather than a number.
      SetDataProfile(DA, 1, baluster.Value("Profile", TbDbObjectId.Null));
      // The integer codes and the numbers are passed through as stored, with no range check, so a
      // code outside the listed values reaches the output unchanged.
      DA.SetData(2, baluster.Value("HorizontalAlignment", 0));
      SetDataNumber(DA, 3, baluster.Value("HorizontalOffset", 0.0));
      SetDataNumber(DA, 4, baluster.Value("PathDistance", 0.0));
      DA.SetData(5, baluster.Value("PathAlignment", 0));
      SetDataNumber(DA, 6, baluster.Value("PathMargin", 0.0));
      SetDataNumber(DA, 7, baluster.Value("MarginTop", 0.0));
      SetDataNumber(DA, 8, baluster.Value("MarginBottom", 0.0));
      // The rotation is written as stored, in radians; the AngleParameter flag set at registration
      // marks this output as an angle.
      SetDataNumber(DA, 9, baluster.Value("ProfileRotation", 0.0));
    }

    protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaRailingBalusterDecompose"); } }

    #endregion
  }
}
