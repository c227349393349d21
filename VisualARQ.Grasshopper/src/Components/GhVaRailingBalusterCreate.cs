/*
 * One component makes a railing baluster from a name and a profile. The input reading and object
 * creation happen in the inherited AddRailingPart, which is given the kernel class name. That call
 * returns null when nothing is made, and only a non-null result is wrapped by its id into the
 * single output. The component appears on the toolbar only under one product root.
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
using Quavevia.Grasshopper.Types;
using System.Linq;
using System.Runtime.CompilerServices;
using Rhino.Render;
using Grasshopper.Kernel.Parameters;


namespace VisualARQ.Grasshopper.Components
{
  public class GhVaRailingBalusterCreate : VA_Component
  {
    public GhVaRailingBalusterCreate() : base(
      "Railing Baluster",
      "RailingBaluster",
      "Create a railing baluster from atomic inputs.",
      "VisualARQ",
      "09.Railing")
    { }

    public override Guid ComponentGuid { get { return new Guid("{6B02D7FF-01DB-43E8-9B24-5F30661070F3}"); } }
    /// <summary>
    /// The component is shown at secondary level only when the active root GUID equals VARCH_Root.
    /// Under any other root it is hidden.
    /// </summary>
    public override GH_Exposure Exposure { get { return VA_Base.RootGuid == VA_Base.VARCH_Root ? GH_Exposure.secondary : GH_Exposure.hidden; } }


    #region Input and output

    /// <summary>
    /// These inputs are registered through the Basic hook rather than RegisterInputParams, so what
    /// else the base adds around them is decided there.
    /// </summary>
    protected override void RegisterInputParamsBasic(GH_Component.GH_InputParamManager pManager)
    {
      string Name = "Name", NickName = "N";
      string Description = "Baluster name";
      // The name defaults to "Baluster", so that input can stay unwired.
      pManager.AddTextParameter(Name, NickName, Description, GH_ParamAccess.item, "Baluster");
      Name = "Profile"; NickName = "P";
      Description = "Baluster profile";
      // Unlike the name, the profile gets no persistent default here.
      pManager.AddParameter(new VA_ProfileParam() { }, Name, NickName, Description, GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      string Name = "Baluster", NickName = "B", Description = "Resulting railing baluster";
      pManager.AddParameter(new GhVaRailingBalusterParam(), Name, NickName, Description, GH_ParamAccess.item);
    }


    #endregion

    #region Properties

    /// <summary>
    /// Makes a baluster of the profile in the document's kernel database, with the kernel's
    /// defaults for its other values; a profile that is no profile object is refused.
    /// </summary>
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      // The kernel class is named by string, and a null result means no baluster was made.
      Tibo.DbObject baluster = AddRailingPart(DA, "VaDbRailingBaluster");
      if (baluster != null)
        DA.SetData(0, new GhVaRailingBaluster(baluster.Id));
    }

    protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaRailingBaluster"); } }

    #endregion
  }
}
