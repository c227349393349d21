/*
 * Declares the Grasshopper component that creates a space from base geometry and a space-options
 * item and outputs the space. The geometry input takes a point, a closed planar curve or a planar
 * surface. The options input comes with a default options object, so only geometry needs to be
 * connected.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel.Types;


namespace VisualARQ.Grasshopper.Components
{
  public class GhVaSpaceCreate : VA_BakeComponent
  {
    public GhVaSpaceCreate() : base
    (
      nickName:     "Space",
      name:         "Space",
      description:  "Create a space from base curve.",
      subCategory1: "VisualARQ",
      subCategory2: "A.Space"
    ) {}
    
    public override Guid ComponentGuid
    {
      get { return new Guid("{CFE74717-3891-4128-A218-0A53967509BA}"); }
    }
    

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      GhVaSpaceOptionParam                        spaceOptionParam  = null;


      // A generic geometry parameter is used because the input accepts three different geometry
      // kinds, and it stays at item access with one base per space.
      pManager.AddGeometryParameter("Geometry", "G", "Base geometry (point, closed planar curve or planar surface)", GH_ParamAccess.item);
      // pManager[0] is the geometry parameter just added, so this call sets up its default before
      // the options input is registered.
      SetDefaultClosedCurveGeom(pManager[0]);


      spaceOptionParam                 = new GhVaSpaceOptionParam();
      // A new GhVaSpaceOption is stored as persistent data, and Grasshopper falls back to it when
      // the Options input has no wire.
      spaceOptionParam.AddPersistentData(new GhVaSpaceOption());
      pManager.AddParameter(spaceOptionParam, "Options", "O", "Space options", GH_ParamAccess.item);
     }


    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      GhVaSpaceParam                              p;


      p         = new GhVaSpaceParam();
      pManager.AddParameter(p, "Space",  "S",  "Resulting space",      GH_ParamAccess.item);
    }

    
    protected override Bitmap Icon
    {
      get { return Module1.drk("GhVaSpaceCreate"); }
    }
  }
}
