/*
 * Places one element at a plane, using an options object for style, rotation and scale. It reads
 * the plane and the options, takes the style id out through a pointer, and hands id, rotation,
 * scale and the kernel class name to Place from VA_BakeComponent. If either input can't be read,
 * nothing is placed.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{

  public class GhVaUserElementCreate: VA_BakeComponent
	{
    public GhVaUserElementCreate() : base("Element", "Element", "Create a element from point.", "VisualARQ", "12.Element") { }


    public override Guid ComponentGuid
    {
      get { return new Guid("{A443CAEB-1C9C-482A-A32B-00C74A741EA8}"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.primary; }
    }


    protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
    {      
      // An unwired position defaults to the world XY plane, which puts the element at the origin.
      pManager.AddPlaneParameter("Position", "P", "Element position", GH_ParamAccess.item, Plane.WorldXY);

      var opt = new GhVaUserElementOptionParam();
      // A default options object is persisted so the component can run without a wired Options
      // input.
      opt.AddPersistentData(new GhVaUserElementOption());
      pManager.AddParameter(opt, "Options", "O", "Element options", GH_ParamAccess.item);
    }     


    protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
    {
      pManager.AddParameter(
        new GhVaUserElementParam(), "Element", "E",
        "Resulting element",
        GH_ParamAccess.item);
    }


    protected override unsafe void SolveInstance(IGH_DataAccess DA)
    {
      Plane position = Plane.Unset;
      GhVaUserElementOption option = null;
      // Either failed read returns before any style id is read or Place is called.
      if (!DA.GetData(0, ref position) || !DA.GetData(1, ref option))
        return;
      TbDbObjectId styleId;
      // The style id is written through a pointer to the local, so the method has to be unsafe.
      option.styleId(&styleId);
      Place(DA, "VaDbUserElement", position, styleId, option.rotation(), option.scale());
    }

    protected override Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaUserElementCreate"); }
    }
  }
}
