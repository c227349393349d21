/*
 * Grasshopper component that creates a railing post object from a name and a profile. It sends out
 * the new post's id wrapped as a railing post value. The shared helper AddRailingPart does the
 * creation and is given the kernel class name for posts. It returns null when nothing was created,
 * and in that case the output stays empty.
 */
using System;
using System.Linq;

using Rhino.Geometry;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaRailingPostCreate : VA_Component
  {
    public override Guid ComponentGuid
    {
      get { return new Guid("{5C88EC38-7787-4B11-BE80-C8C579B8FD05}"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.tertiary; }
    }

    public GhVaRailingPostCreate() : base("Railing Post", "RailingPost", "Create a railing post from atomic inputs.", "VisualARQ", "09.Railing") { }

    /// <summary>
    /// These inputs go into the basic input set that the base class uses. Name defaults to "Post",
    /// and Profile has no default.
    /// </summary>
    protected override void RegisterInputParamsBasic(GH_InputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Post name", GH_ParamAccess.item, "Post");
      pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Post profile", GH_ParamAccess.item);
     }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaRailingPostParam(), "Post", "P", "Resulting railing post", GH_ParamAccess.item);
    }

    /// <summary>
    /// Makes a post of the profile in the document's kernel database, with the kernel's
    /// defaults for its other values; a profile that is no profile object is refused.
    /// </summary>
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      // The class name string chooses which kind of railing part AddRailingPart creates; the rail
      // component uses the same helper with a different name.
      Tibo.DbObject post = AddRailingPart(DA, "VaDbRailingPost");
      if (post != null)
        DA.SetData(0, new GhVaRailingPost(post.Id));
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaRailingPost"); }
    }
  }
}
