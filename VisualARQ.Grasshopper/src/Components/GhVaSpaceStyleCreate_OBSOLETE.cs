/*
 * Declares the Grasshopper component that defines a space style from 18 inputs: a name, seven
 * show/hide toggles for the label and boundary, and ten text affixes for the label fields. Inputs
 * are registered in a fixed order, so their indices run name 0, toggles 1 to 7, and affixes 8 to
 * 17. Each input has a default, so the component can produce a style with nothing connected. The
 * single output is a space-style item.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;


namespace VisualARQ.Grasshopper.Components
{
  public class GhVaSpaceStyleCreate_OBSOLETE : VA_Component
  {
    public GhVaSpaceStyleCreate_OBSOLETE() : base
    (
      nickName:     "Space Style",
      name:         "SpaceSty",
      description:  "Create a space style from atomic inputs.",
      subCategory1: "VisualARQ",
      subCategory2: "A.Space"
    ) {}


    public override Guid ComponentGuid
    {
      get { return new Guid("{F8B03E05-159D-4712-943D-96B4E6D887A9}"); }
    }


    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      // The style name is input 0 and defaults to "New space style".
      pManager.AddTextParameter   ("Name",            "N",    "Space style name",                GH_ParamAccess.item, "New space style");

      // The seven toggles take indices 1 to 7 in this order: border, name, area, perimeter,
      // height, volume and boundary. They all default to true, so every label part is shown unless
      // it is switched off.
      pManager.AddBooleanParameter("Show border",     "Sb",   "Show space label border",      GH_ParamAccess.item, true);
      pManager.AddBooleanParameter("Show name",       "Sn",   "Show space label name",        GH_ParamAccess.item, true);
      pManager.AddBooleanParameter("Show area",       "Sa",   "Show space label area",        GH_ParamAccess.item, true);
      pManager.AddBooleanParameter("Show perimeter",  "Sp",   "Show space label perimeter",   GH_ParamAccess.item, true);
      pManager.AddBooleanParameter("Show height",     "Sh",   "Show space label height",      GH_ParamAccess.item, true);
      pManager.AddBooleanParameter("Show volume",     "Sv",   "Show space label volume",      GH_ParamAccess.item, true);
      // Unlike the six before it, this toggle controls the space boundary itself and not a label
      // field, and its nickname is Sd, not Sb.
      pManager.AddBooleanParameter("Show boundary",   "Sd",   "Show space boundary",     GH_ParamAccess.item, true);

      // The affixes come in prefix/suffix pairs for name, area, perimeter, height and volume, at
      // indices 8 to 17, so inserting a new input anywhere shifts every index after it.
      pManager.AddTextParameter   ("Name prefix",     "Np",   "Space label name prefix",      GH_ParamAccess.item, "");
      pManager.AddTextParameter   ("Name suffix",     "Ns",   "Space label name suffix",      GH_ParamAccess.item, "");
      // The area, perimeter, height and volume prefixes default to a caption such as "Area:". The
      // name prefix and all the suffixes default to the empty string.
      pManager.AddTextParameter   ("Area prefix",     "Ap",   "Space label area prefix",      GH_ParamAccess.item, "Area:");
      pManager.AddTextParameter   ("Area suffix",     "As",   "Space label area suffix",      GH_ParamAccess.item, "");
      pManager.AddTextParameter   ("Perimeter prefix","Pp",   "Space label perimeter prefix", GH_ParamAccess.item, "Perimeter:");
      pManager.AddTextParameter   ("Perimeter suffix","Ps",   "Space label perimeter suffix", GH_ParamAccess.item, "");
      pManager.AddTextParameter   ("Height prefix",   "Hp",   "Space label height prefix",    GH_ParamAccess.item, "Height:");
      pManager.AddTextParameter   ("Height suffix",   "Hs",   "Space label height suffix",    GH_ParamAccess.item, "");
      pManager.AddTextParameter   ("Volume prefix",   "Vp",   "Space label volume prefix",    GH_ParamAccess.item, "Volume:");
      pManager.AddTextParameter   ("Volume suffix",   "Vs",   "Space label volume suffix",    GH_ParamAccess.item, "");
    }


    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      GhVaSpaceStyleParam                         p;

      p       = new GhVaSpaceStyleParam();
      // The output uses the same space-style parameter type that the Space Options component takes
      // as input.
      pManager.AddParameter(p, "Style", "S", "Resulting space style",  GH_ParamAccess.item);
    }


    protected override Bitmap Icon
    {
      get { return Module1.drk("GhVaSpaceStyleCreate"); }
    }
  }
}
