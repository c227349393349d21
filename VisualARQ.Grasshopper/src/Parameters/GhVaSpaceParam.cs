/*
 * Declares the Grasshopper parameter for space objects on GhVaProductParamT<GhVaSpace>, used as
 * the Space output of the space component. Its prompts let the user reference space objects from
 * the Rhino document by passing the space class to the base picking helpers.
 */
using System.Collections.Generic;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
  /// <summary>
  /// This class represents a Grasshopper Param that can contains a list of GhVaSpaces.
  /// </summary>
  public class GhVaSpaceParam : GhVaProductParamT<GhVaSpace>
  {
    public GhVaSpaceParam() : base(new GH_InstanceDescription("Space", "Space", "Represents a list of spaces.", "Params", "Architectural objects")) { }

    public override System.Guid ComponentGuid => new System.Guid("{6D95280A-67C0-411E-85A9-F1C1F168A21B}");

    public override GH_Exposure Exposure => GH_Exposure.primary;

    protected override unsafe GH_GetterResult Prompt_Singular(ref GhVaSpace value)
    {
      // Hands Get_ObjectSingular the prompt text and the class returned by vadbGetSpaceClass;
      // Prompt_Plural does the same through Get_ObjectPlural for a list.
      return Get_ObjectSingular("Space object to reference", Module1.vadbGetSpaceClass(), ref value);
    }

    protected override unsafe GH_GetterResult Prompt_Plural(ref List<GhVaSpace> values)
    {
      return Get_ObjectPlural("Space objects to reference", Module1.vadbGetSpaceClass(), ref values);
    }

    protected override Bitmap Icon => Module1.GetResourceBitmap("VA_GhVaSpaceParam");
  }
}
