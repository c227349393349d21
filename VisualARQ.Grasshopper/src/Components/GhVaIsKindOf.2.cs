/*
 * Declares a Grasshopper component that takes a list of geometry and a class code, and returns a
 * list of booleans. The class input is an enum parameter with a default of 0 (Curve). Its named
 * values are registered right after it is added, so each dropdown label maps to the same integer
 * that the input description lists.
 */
using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Goos;

namespace VisualARQ.Grasshopper.Components
{
  public class GhVaIsKindOf : VA_Component
  {
    /// <summary>
    /// Initializes a new instance of the GhVaIsKindOf class.
    /// </summary>
    public GhVaIsKindOf()
      : base("Is Kind Of?", "IsKindOf",
          "Marks the elements of a certain class as true.",
          "VisualARQ", "D.Generics")
    {
    }

    public override System.Guid ComponentGuid
    {
      get
      {
        return new System.Guid("{30E617F8-2925-4C53-B66D-B61C04102E1B}");
      }
    }

    /// <summary>
    /// Registers all the input parameters for this component.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      // List access delivers the whole geometry list in one call, which fits the list-shaped
      // boolean output registered below.
      pManager.AddGenericParameter("Geometry", "G", "Geometry objects", GH_ParamAccess.list);
      // Codes run from 0 to 21. The description text and the dictionary below both spell out the
      // code for each class, so any change to a code must be made in both places.
      AddEnumParameter(pManager, "Class", "C", "Object class" +
        "\n0=Curve, 1=Brep, 2=VisualARQ Object" +
        "\n3=Block 4=Annotation 5=Beam" +
        "\n6=Column 7=CurtainWall 8=Door" +
        "\n9=Element 10=Furniture 11=Opening" +
        "\n12=Railing 13=Roof 14=Section" +
        "\n15=Slab 16=Space 17=Stair" +
        "\n18=Wall 19=Window" +
        "\n20=Section View 21=Plan View", GH_ParamAccess.item, 0);

      // Index 1 is the Class parameter just added. If the cast to Param_Enum yields null, the
      // dropdown names are skipped and the input still takes plain integers.
      var names = pManager[1] as Param_Enum;
      
      if (names != null)
      {
        // Entries are listed by name, not by code: Block comes before VisualARQ Object, and Plan
        // View comes before Railing. Only the key-value pairing matters, and each value must equal
        // the code in the description.
        var TheNamedValues = new Dictionary<string, int>
        {
          { "Curve", 0 },
          { "Brep", 1 },
          { "Block", 3 },
          { "VisualARQ Object", 2 },
          { "Annotation", 4 },
          { "Beam", 5 },
          { "Column", 6 },
          { "Curtain Wall", 7 },
          { "Door", 8 },
          { "Element", 9 },
          { "Furniture", 10 },
          { "Opening", 11 },
          { "Plan View", 21 },
          { "Railing", 12 },
          { "Roof", 13 },
          { "Section", 14 },
          { "Section View", 20 },
          { "Slab", 15 },
          { "Space", 16 },
          { "Stair", 17 },
          { "Wall", 18 },
          { "Window", 19 }
        };
        // Each name-code pair is registered with a null icon.
        foreach (var name in TheNamedValues)
          names.AddNamedValue(name.Key, name.Value, null);
      }
    }

    /// <summary>
    /// Registers all the output parameters for this component.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      // One boolean output list, paired with the input geometry according to the description.
      pManager.AddBooleanParameter("IsOfType", "I", "True if i-elem is of class", GH_ParamAccess.list);
    }

    /// <summary>
    /// Provides an Icon for the component.
    /// </summary>
    protected override System.Drawing.Bitmap Icon
    {
      get
      {
        return global::VisualARQ.Grasshopper.Properties.LoadResources.GhVaIsKindOf;
      }
    }
  }
}
