/*
 * Declares the Grasshopper component that builds slab options from a style, an alignment, a
 * thickness list and an edge-cut code. Registration order fixes the input indices 0 to 3, and the
 * code uses those indices to fetch each parameter back from pManager and attach defaults and named
 * values. Every input gets a default, so the component can run with no wires connected.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

using TbDb;


namespace VisualARQ.Grasshopper.Components
{
  public class GhVaSlabOptionCreate : VA_Component
  {
    public GhVaSlabOptionCreate() : base
    (
      nickName:     "Slab Options",
      name:         "SlabOpts",
      description:  "Create slab options from atomic inputs.",
      subCategory1: "VisualARQ",
      subCategory2: "10.Slab"
    ) {}

    public override Guid ComponentGuid
    {
      get { return new Guid("{8E18B107-4CF3-41A3-AB79-9B2EEC99B84D}"); }
    }

      
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      // The locals start as null because each one is only assigned if the cast back from pManager
      // succeeds.
      GhVaSlabStyleParam                          styleParam        = null;

      Quavevia.Grasshopper.Param_Enum             paramAlignEnum    = null;

      Param_Number                                p                 = null;

      Param_Integer                               paramCut          = null;


      styleParam = new GhVaSlabStyleParam();
      // A default slab style is added as persistent data, and Grasshopper uses it whenever the
      // Style input has no source.
      styleParam.AddPersistentData(new GhVaSlabStyle());
      pManager.AddParameter(styleParam, "Style", "S", "Slab style", GH_ParamAccess.item);


      base.AddEnumParameter(pManager, "Align", "A", "Slab alignment\n0=Top, 1=Center, 2=Bottom", GH_ParamAccess.item, 0);
      // Index 1 matches only because Style was registered first. If the parameter does not come
      // back as Param_Enum, the cast gives null and the Top/Center/Bottom labels are skipped
      // without any error.
      paramAlignEnum    = pManager[1] as Quavevia.Grasshopper.Param_Enum;
      if (paramAlignEnum != null)
      {
        // Each named value ties an integer to a label and an icon, here Top=0, Center=1, Bottom=2,
        // so the default of 0 passed above shows as Top.
        paramAlignEnum.AddNamedValue("Top", 0, Module1.drk("GhVaAlignVerTop"));
        paramAlignEnum.AddNamedValue("Center", 1, Module1.drk("GhVaAlignVerCenter"));
        paramAlignEnum.AddNamedValue("Bottom", 2, Module1.drk("GhVaAlignVerBottom"));
      }

      
      // Thickness uses list access, so a single options item can carry several thickness values.
      pManager.AddNumberParameter("Thickness", "T", "Slab thickness", GH_ParamAccess.list);

      // Index 2 depends on Thickness being the third input registered. The default is one number,
      // 0.0, which Grasshopper uses while the input is unconnected.
      p                        = pManager[2] as Param_Number;
      if (p != null)
        p.SetPersistentData(new GH_Number(0.0));

      
      // The edge-cut input defaults to the integer 2.
      pManager.AddIntegerParameter("Edge Cut", "E", "Edge cut\n0=Square, 1=Plumb, 2=Flat", GH_ParamAccess.item, 2);

      // Index 3 must stay in step with the registration order above. If the cast fails, the
      // integer simply has no named values.
      paramCut            = pManager[3] as Param_Integer;
      if (paramCut != null)
      {
        // The named values come from casting VaSlabEdgeCut members, so the labels follow that
        // enum's underlying values rather than literals written here.
        paramCut.AddNamedValue("Square", ( int) VaSlabEdgeCut.Square);
        paramCut.AddNamedValue("Plumb",  ( int) VaSlabEdgeCut.Plumb);
        paramCut.AddNamedValue("Flat",   ( int) VaSlabEdgeCut.Flat);
      }
    }


    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      GhVaSlabOptionParam                         p;

      p       = new GhVaSlabOptionParam();
      pManager.AddParameter(p, "Options", "O", "Resulting slab options", GH_ParamAccess.item);
    }

    
    protected override Bitmap Icon
    {
      get { return Module1.drk("GhVaSlabOption"); }
    }
  }
}
