using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Reads one thickness from a wall, a slab, a wall style or a slab style.
  /// </summary>
  public class GhVaGetThickness : VA_Component
  {
    /// <summary>
    /// Initializes a new instance of the GhVaGetThickness class.
    /// </summary>
    public GhVaGetThickness()
      : base("VisualARQ Thickness", "Thickness",
          "Obtain the thickness of a VisualArq object or style.",
          "VisualARQ", "D.Generics")
    {
    }

    /// <summary>
    /// Grasshopper stores this GUID in saved definitions, so changing it breaks the link to
    /// existing files.
    /// </summary>
    public override System.Guid ComponentGuid
    {
      get
      {
        return new System.Guid("{E307EBBF-8C69-4504-A478-7B072A01853B}");
      }
    }

    /// <summary>
    /// Registers all the input parameters for this component.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      pManager.AddGenericParameter("Object", "O", "VisualARQ Object", GH_ParamAccess.item);
    }

    /// <summary>
    /// Registers all the output parameters for this component.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      pManager.AddNumberParameter("Thickness", "T", "Thickness", GH_ParamAccess.item);
    }

    /// <summary>
    /// This is the method that actually does the work.
    /// </summary>
    /// <param name="DA">The DA object is used to retrieve from inputs and store in outputs.</param>
    protected override void SolveInstance(IGH_DataAccess DA)
    {
      GhVaWall objWall = null;
      GhVaSlab objSlab = null;
      GhVaWallStyle styleWall = null;
      GhVaSlabStyle styleSlab = null;
      IGH_Goo i = null;
      double thickness = 0.0;

      // Each cast is tried in turn: wall, slab, wall style, slab style. The first match wins and
      // the rest are skipped.
      if (GetDataGeneric(DA, 0, ref i))
      {
        objWall = i as GhVaWall;

        // is a wall
        if (objWall != null)
        {
          thickness = objWall.Thickness();
        }
        else
        {
          objSlab = i as GhVaSlab;

          // is a slab
          if (objSlab != null)
          {
            thickness = objSlab.Thickness();
          }
          else
          {
            styleWall = i as GhVaWallStyle;

            // is a wall style
            if (styleWall != null)
            {
              thickness = styleWall.Thickness();
            }
            else
            {
              styleSlab = i as GhVaSlabStyle;

              // is a slab style
              if (styleSlab != null)
              {
                thickness = styleSlab.Thickness();
              }
              else
              {
                // The error is raised only for a value that was read but is none of the four
                // types. Styles are accepted as well, even though the message names only walls and
                // slabs.
                AddRuntimeMessage(GH_RuntimeMessageLevel.Error, "This component only works with Walls and Slabs.");
              }
            }
          }
        }
      }

      // Thickness stays 0.0 when no input was read or the input matched none of the four types, so
      // the output always receives a number.
      SetDataNumber(DA, 0, thickness);
    }

    /// <summary>
    /// Provides an Icon for the component.
    /// </summary>
    protected override System.Drawing.Bitmap Icon
    {
      get
      {
        return global::VisualARQ.Grasshopper.Properties.LoadResources.GhVaGetThickness;
      }
    }
  }
}
