/*
 * Defines the annotation options value as a partial TB_Option. It holds a rotation and a per-axis
 * scale vector, along with the style id passed to the base, and both are read through lowercase
 * getters.
 */
using System;
using Rhino.Geometry;
using Quavevia.Grasshopper;
namespace VisualARQ.Grasshopper.Types
{
  public partial class GhVaUserAnnotationOption : TB_Option
  {
    public GhVaUserAnnotationOption(TbDbObjectId styleId, double rotation, Vector3d scale)
    : base (styleId)
    {
      mRotation = rotation;
      mScale = scale;
    }

    /// <summary>
    /// By default there is no rotation and a uniform scale of 1 on all three axes. This is an
    /// identity transform for both values.
    /// </summary>
    public GhVaUserAnnotationOption()
    {
      mRotation = 0.0;
      mScale = new Vector3d(1.0, 1.0, 1.0);
    }

    public override String TypeName
    {
      get
      {
        return "Annotation Options";
      }
    }

    public override String ToString()
    {
      return "Annotation Options";
    }

    public double rotation()
    {
      return mRotation;
    }

    /// <summary>
    /// Returns the Vector3d value itself. Because Vector3d is a struct, callers get a copy they
    /// cannot use to alter mScale.
    /// </summary>
    public Vector3d scale()
    {
      return mScale;
    }
  }
}
