/*
 * Splits one railing post into its name, profile, horizontal alignment code, horizontal offset,
 * end margin and profile rotation on six outputs. SolveInstance reads the post from input 0, looks
 * up each property by its string key and writes it to an output by position, so the keys, indices
 * and registration order must stay in step.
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
  public class GhVaRailingPostDecompose : VA_Component
  {
    public override Guid ComponentGuid
    {
      // Persisted identity in saved definitions; must not change.
      get { return new Guid("{66D5B167-572A-4417-A600-352B4F7983E6}"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.quarternary; }
    }

    public GhVaRailingPostDecompose() : base("Deconstruct Railing Post", "DePost", "Deconstruct a railing post into its constituent parts.", "VisualARQ", "09.Railing")

    {
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      // Item access: one post is deconstructed per solve.
      pManager.AddParameter(new GhVaRailingPostParam(), "Post", "P", "Input railing post", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Post name", GH_ParamAccess.item);
      pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Post profile", GH_ParamAccess.item);
      // Alignment is output as an integer code: 0, 1 or 2.
      pManager.AddIntegerParameter("Horizontal alignment", "A", "Post horizontal alignment\n0=Exterior, 1=Center, 2=Interior", GH_ParamAccess.item);
      pManager.AddNumberParameter("Horizontal offset", "O", "Post horizontal offset", GH_ParamAccess.item);
      // The rotation output is flagged as an angle so Grasshopper treats its value as radians.
      pManager.AddNumberParameter("End margin", "M", "Post end margin", GH_ParamAccess.item);
      (pManager[pManager.AddNumberParameter("Profile rotation", "R", "Post profile rotation in radians", GH_ParamAccess.item)] as global::Grasshopper.Kernel.Parameters.Param_Number).AngleParameter = true;
    }

    /// <summary>
    /// The indices written below follow the registration order: 0 name, 1 profile, 2 alignment, 3
    /// offset, 4 end margin, 5 rotation.
    /// </summary>
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaRailingPost post = null;
      // If input 0 cannot be read as a post, the method returns before setting anything, so all
      // six outputs stay empty.
      if (!GetDataComponent(DA, 0, ref post))
        return;
      SetDataString(DA, 0, post.Name);
      // Each Value call passes a key and a fallback of the output's type, here TbDbObjectId.Null
      // for the profile.
      SetDataProfile(DA, 1, post.Value("Profile", TbDbObjectId.Null));
      // The alignment is written as an int straight through DA.SetData, while the numeric values
      // below go through SetDataNumber.
      DA.SetData(2, post.Value("HorizontalAlignment", 0));
      SetDataNumber(DA, 3, post.Value("HorizontalOffset", 0.0));
      SetDataNumber(DA, 4, post.Value("EndMargin", 0.0));
      SetDataNumber(DA, 5, post.Value("ProfileRotation", 0.0));
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaRailingPostDecompose"); }
    }
  }
}
