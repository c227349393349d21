/*
 * Grasshopper component that splits a railing rail into its name, profile and ten placement and
 * joint settings. SolveInstance reads the rail and then looks up each setting by its string key.
 * Each lookup passes a fallback value whose type matches its output: 0 for integer codes, 0.0 for
 * numbers and a null id for the profile. Every value is written to an output by index, and indexes
 * 0 to 11 must follow the order in which the outputs are registered.
 */
using System;

using Rhino.Geometry;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;


namespace VisualARQ.Grasshopper.Components
{
  public class GhVaRailingRailDecompose : VA_Component
  {
    public override Guid ComponentGuid
    {
      get { return new Guid("{8055F13E-8F4C-4065-ABB6-5EECABD40F6E}"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.quarternary; }
    }

    public GhVaRailingRailDecompose() : base("Deconstruct Railing Rail", "DeRailingRail", "Deconstruct a railing rail into its constituent parts.", "VisualARQ", "09.Railing")

    {
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaRailingRailParam(), "Rail", "R", "Input railing rail", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Rail name", GH_ParamAccess.item);
      pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Rail profile", GH_ParamAccess.item);
      // The alignment, orientation, end style and joint outputs are integer codes; each
      // description lists what the codes mean.
      pManager.AddIntegerParameter("Horizontal alignment", "Ha", "Rail horizontal alignment\n0=Exterior, 1=Center, 2=Interior", GH_ParamAccess.item);
      pManager.AddNumberParameter("Horizontal offset", "Ho", "Rail horizontal offset", GH_ParamAccess.item);
      pManager.AddIntegerParameter("Vertical alignment", "Va", "Rail vertical alignment\n0=Top, 1=Center, 2=Bottom", GH_ParamAccess.item);
      pManager.AddNumberParameter("Vertical offset", "Vo", "Rail vertical offset", GH_ParamAccess.item);
      pManager.AddIntegerParameter("Orientation", "O", "Rail orientation\n0=Aligned, 1=Vertical", GH_ParamAccess.item);
      pManager.AddIntegerParameter("End style", "Es", "Rail end style\n0=Plumb, 1=Square", GH_ParamAccess.item);
      pManager.AddNumberParameter("End margin", "Em", "Rail end margin", GH_ParamAccess.item);
      pManager.AddIntegerParameter("Planar joint", "Jp", "Rail planar joint\n0=None, 1=Break, 2=Miter", GH_ParamAccess.item);
      // The Profile rotation output registered next is flagged as an angle, so Grasshopper treats
      // its value as radians.
      pManager.AddIntegerParameter("Non planar joint", "Jn", "Rail non planar joint\n0=None, 1=Break, 2=Miter, 3=Flat", GH_ParamAccess.item);
      (pManager[pManager.AddNumberParameter("Profile rotation", "Pr", "Rail profile rotation in radians", GH_ParamAccess.item)] as global::Grasshopper.Kernel.Parameters.Param_Number).AngleParameter = true;
    }

    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaRailingRail rail = null;
      // If the input is not a usable rail, the component returns before writing any output.
      if (!GetDataComponent(DA, 0, ref rail))
        return;
      SetDataString(DA, 0, rail.Name);
      // The fallback is a null id, so a rail without a Profile value reaches SetDataProfile as a
      // null id.
      SetDataProfile(DA, 1, rail.Value("Profile", TbDbObjectId.Null));
      // The key strings must match the names the rail object stores; a key that does not match
      // quietly yields the fallback 0 or 0.0.
      DA.SetData(2, rail.Value("HorizontalAlignment", 0));
      SetDataNumber(DA, 3, rail.Value("HorizontalOffset", 0.0));
      DA.SetData(4, rail.Value("VerticalAlignment", 0));
      SetDataNumber(DA, 5, rail.Value("VerticalOffset", 0.0));
      DA.SetData(6, rail.Value("Orientation", 0));
      DA.SetData(7, rail.Value("EndStyle", 0));
      SetDataNumber(DA, 8, rail.Value("EndMargin", 0.0));
      DA.SetData(9, rail.Value("PlanarJoint", 0));
      DA.SetData(10, rail.Value("NonPlanarJoint", 0));
      // Index 11 is the angle output, so the radians value is passed on unchanged.
      SetDataNumber(DA, 11, rail.Value("ProfileRotation", 0.0));
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaRailingRailDecompose"); }
    }
  }
}
