/*
 * Grasshopper component that creates a railing style under a given name in the active document's
 * railing style table. SolveInstance collects the component list and the name, then finds the
 * table id through the native module. It replaces or creates the style object with ReplaceStyle
 * and fills it through SetDataStyleWith. Only rail, post and baluster values from the list are
 * passed on to the style.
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
  public class GhVaRailingStyleCreate : VA_Component
  {
    public override Guid ComponentGuid
    {
      get { return new Guid("{80130EDA-33C2-44FA-B7EA-C8F07ACB840B}"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.tertiary; }
    }

    public GhVaRailingStyleCreate() : base("Railing Style", "RailingSty", "Create a railing style from atomic inputs.", "VisualARQ", "09.Railing")
    {
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Railing style name", GH_ParamAccess.item, "New railing style");
      // The list input accepts any component value; SolveInstance filters it later.
      pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Railing style components\n(Baluster, Post and Rail components)", GH_ParamAccess.list);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaRailingStyleParam(), "Style", "S", "Resulting railing style", GH_ParamAccess.item);
    }

    /// <summary>
    /// Makes the style of this name in the document's railing style table (a style of the same
    /// name is replaced) with copies of the rails, posts and balusters.
    /// </summary>
    protected override unsafe void SolveInstance(IGH_DataAccess DA)
    {
      string name = null;
      var components = new System.Collections.Generic.List<GhVaComponent>();
      // The result of the list read is ignored, so an unwired or empty Components input still
      // produces a style with no parts.
      DA.GetDataList(1, components);
      // Without a name the component stops before it touches the style table.
      if (!DA.GetData(0, ref name))
        return;
      TbDbObjectId tableId;
      // The native call writes the active database's railing style table id into the local through
      // its address.
      Module1.vadbGetRailingStyleTableId(&tableId, Tibo.Database.Active.Pointer);
      // The class name string sets the kind of style object made in that table.
      Tibo.DbObject style = ReplaceStyle(tableId, "VaDbRailingStyle", name, true);
      // Values that are not rails, posts or balusters are dropped without a message; for example,
      // a list holding a rail and a door-style component keeps only the rail.
      SetDataStyleWith(DA, new GhVaRailingStyle(style.Id), components.Where(component => component is GhVaRailingRail || component is GhVaRailingPost || component is GhVaRailingBaluster).ToList(), "component");
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaRailingStyleCreate"); }
    }
  }
}
