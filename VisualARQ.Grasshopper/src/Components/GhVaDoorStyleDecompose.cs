/*
 * Provides a Grasshopper component that takes one door style and spreads its data over nine
 * outputs: name, components, door type, profile, sizes, model and plan blocks, host types and leaf
 * alignment. SolveInstance reads the style through the base class helper GetDataStyle. Only when
 * the style object is loaded does it pass DA and the style to the base class helper
 * SetDoorWindowStyleOutputs, which fills the outputs.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Grasshopper.Kernel;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaDoorStyleDecompose : VA_Component
  {
    #region Constructor

    public GhVaDoorStyleDecompose()
      : base("Deconstruct Door Style", "DeDoorSty", "Deconstruct a door style into its constituent parts.", "VisualARQ", "05.Door")
    { }
    #endregion

    #region Internal properties

    /// <summary>
    /// Grasshopper uses this GUID to identify the component in saved definitions, so changing it
    /// breaks files that already contain it.
    /// </summary>
    public override Guid ComponentGuid => new Guid("{21C6F62C-BED0-433B-A414-94F553C49964}");
    /// <summary>
    /// Places the component in the fourth group of its tab's panel.
    /// </summary>
    public override GH_Exposure Exposure => GH_Exposure.quarternary;

    #endregion

    #region Internal methods

    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddParameter(new GhVaDoorStyleParam(), "Style", "S", "Input door style", GH_ParamAccess.item);
    }

    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddTextParameter("Name", "N", "Door style name", GH_ParamAccess.item);
      pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Door style components\n(Frame, Stop and Leaf components)", GH_ParamAccess.list);
      // The codes in this description and in the Alignment description are the only stated mapping
      // of these integers, so keep them in step with the values written to these outputs.
      pManager.AddIntegerParameter("Type", "T", "Door type\n0=Swing, 1=Sliding", GH_ParamAccess.item);
      pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Door style profile", GH_ParamAccess.item);
      pManager.AddParameter(new VA_ProfileParam(), "Sizes", "S", "Door style profile sizes", GH_ParamAccess.list);
      pManager.AddParameter(new TB_BlockParam(), "Model Block", "Mb", "Door style block model view", GH_ParamAccess.item);
      pManager.AddParameter(new TB_BlockParam(), "Plan Block", "Pb", "Door style block plan view", GH_ParamAccess.item);
      pManager.AddIntegerParameter("Host types", "HT", "Valid host types", GH_ParamAccess.list);
      pManager.AddIntegerParameter("Alignment", "A", "Leaves Alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item);
    }

    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaDoorStyle style = null;
      // The short-circuit dereferences style only after GetDataStyle succeeds. An unloaded style
      // gives no outputs and no runtime message.
      if (!GetDataStyle(DA, 0, ref style) || !style.IsObjectLoaded)
        return;
      // SetDoorWindowStyleOutputs fills the outputs registered above, so adding, removing or
      // reordering them means checking that helper too.
      SetDoorWindowStyleOutputs(DA, style);
    }

    protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaDoorStyleDecompose");

    #endregion
  }
}
