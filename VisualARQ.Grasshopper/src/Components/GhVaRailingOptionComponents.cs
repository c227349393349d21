/*
 * Grasshopper component that splits one railing options value into its style, alignment code,
 * offset and height, the reverse of the Railing Options component. SolveInstance reads the single
 * input, asks the options object for each part and writes them to outputs by index. Those indexes
 * rely on the order in which RegisterOutputParams adds the outputs.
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
  public class GhVaRailingOptionComponents : VA_Component
  {
    /// <summary>
    /// Grasshopper uses this fixed id to find the component again when a saved definition is
    /// opened, so it must stay the same.
    /// </summary>
    public override Guid ComponentGuid
    {
      get { return new Guid("{3C961D33-44A5-45FC-9522-FF2E6ECB836F}"); }
    }

    public override GH_Exposure Exposure
    {
      get { return GH_Exposure.secondary; }
    }
    
    public GhVaRailingOptionComponents() : base("Deconstruct Railing Options", "DeRailingOpts", "Deconstruct a railing options into its constituent parts.", "VisualARQ", "09.Railing")
    {
    }

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaRailingOptionParam(), "Options", "O", "Input railing options", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddParameter(new GhVaRailingStyleParam(), "Style", "S", "Railing style", GH_ParamAccess.item);
      // The alignment is sent out as its integer code and not as an enum value, so downstream
      // integer inputs can take it directly.
      pManager.AddIntegerParameter("Align", "A", "Railing alignment\n0=Exterior, 1=Center, 2=Interior", GH_ParamAccess.item);
      pManager.AddNumberParameter("Offset", "O", "Railing offset", GH_ParamAccess.item);
      pManager.AddNumberParameter("Height", "H", "Railing height", GH_ParamAccess.item);

    }

    /// <summary>
    /// It is marked unsafe because the style id is read through a pointer to a local value.
    /// </summary>
    protected override unsafe void SolveInstance(IGH_DataAccess DA)
    {
      GhVaRailingOption option = null;
      if (!DA.GetData(0, ref option))
        return;
      TbDbObjectId styleId;
      // The options object writes its style id into the stack local whose address is passed.
      option.styleId(&styleId);
      // A null id is sent out as an empty railing style rather than as a style that refers to no
      // object.
      SetDataStyle(DA, 0, styleId.IsNull ? new GhVaRailingStyle() : new GhVaRailingStyle(styleId));
      // The enum is cast to int; for example, Interior comes out as 2 according to the output's
      // description.
      DA.SetData(1, (int)option.alignment());
      SetDataNumber(DA, 2, option.alignmentOffset());
      SetDataNumber(DA, 3, option.height());
    }

    protected override System.Drawing.Bitmap Icon
    {
      get { return Module1.GetResourceBitmap("GhVaRailingOptionDecompose"); }
    }
  }
}
