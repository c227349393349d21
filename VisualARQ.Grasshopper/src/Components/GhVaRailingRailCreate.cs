/*
 * Grasshopper component that creates a railing rail object from a name and a profile. It sends out
 * the new rail's id wrapped as a railing rail value. The shared helper AddRailingPart does the
 * creation and is given the kernel class name for rails. It returns null when nothing was created,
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
  public class GhVaRailingRailCreate : VA_Component
  {
    public override Guid ComponentGuid
    {
      get { return new Guid("{2BE43029-3D49-4143-AFD0-1E36FF238A5B}"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.tertiary; }
    }

    public GhVaRailingRailCreate() : base("Railing Rail", "RailingRail", "Create a railing rail from atomic inputs.", "VisualARQ", "09.Railing")
    {
    }

    /// <summary>
    /// These inputs go into the basic input set that the base class uses. Name defaults to "Rail",
    /// and Profile has no default.
    /// </summary>
    protected override void RegisterInputParamsBasic(GH_InputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Rail name", GH_ParamAccess.item, "Rail");
      pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Rail profile", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaRailingRailParam(), "Rail", "R", "Resulting railing rail", GH_ParamAccess.item);
    }

    /// <summary>
    /// Makes a rail of the profile in the document's kernel database, with the kernel's
    /// defaults for its other values; a profile that is no profile object is refused.
    /// </summary>
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      // The class name string chooses which kind of railing part AddRailingPart creates; the post
      // component uses the same helper with a different name.
      Tibo.DbObject rail = AddRailingPart(DA, "VaDbRailingRail");
      if (rail != null)
        DA.SetData(0, new GhVaRailingRail(rail.Id));
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaRailingRail"); }
    }
  }
}
