/*
 * Declares a Grasshopper component that collects the settings of a beam option from separate
 * inputs and exposes them as one beam-option output. The inputs are registered in a fixed order:
 * style, profile, alignment, rotation, start cut plane, end cut plane, mirroring and offset. The
 * three enum inputs are then looked up by their position in that order so that their named values
 * and icons can be attached, which means the registration order and the indexes used afterwards
 * must stay in step.
 */
using System;

using Grasshopper.Kernel;
using Rhino.Geometry;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

using TB = Quavevia.Grasshopper;
using VA = VisualARQ.Grasshopper;

namespace VisualARQ.Grasshopper.Components
{
  /// <summary>
  /// Component to create a beam option.
  /// </summary>
  public class GhVaBeamOptionCreate : VA_Component
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="GhVaBeamOptionCreate"/> class.
    /// </summary>
    public GhVaBeamOptionCreate()
      : base("Beam Options", "BeamOpts", "Create beam options from atomic inputs.", "VisualARQ", "03.Beam")
    { }

    /// <summary>
    /// Gets the unique ID for this component. Do not change this ID after release.
    /// </summary>
    public override Guid ComponentGuid
    {
      // Saved definitions use this GUID to identify the component, so changing it would keep
      // existing files from finding it.
      get { return new Guid("{2889D330-CB5B-4DEE-A49A-CD6E430B99A1}"); }
    }

    /// <summary>
    /// Registers all the input parameters for this component.
    /// </summary>
    protected override void RegisterInputParams(GH_InputParamManager pManager)
    {
      GhVaBeamStyleParam beamStyle = new GhVaBeamStyleParam();
      // Persistent data gives Style a default beam style, so the input has a value even when
      // nothing is connected.
      beamStyle.SetPersistentData(new Types.GhVaBeamStyle());
      pManager.AddParameter(beamStyle, "Style", "S", "Beam style", GH_ParamAccess.item);

      VA_ProfileParam profile = new VA_ProfileParam();
      // The default profile is rectangular, and a connected profile replaces it.
      profile.SetPersistentData(new VA_Profile(VA_ProfileType.Rectangular));
      pManager.AddParameter(profile, "Profile", "P", "Beam profile", GH_ParamAccess.item);

      // The description lists values 0 to 8 for users, while the named values added below use
      // VA_BeamAlignment members cast to int, so the two lists must stay in agreement.
      AddEnumParameter(pManager, "Align", "A",
        "Profile alignment\n0=Top Left, 1=Top Middle, 2=Top Right\n3=Middle Left, 4=Center, 5=Middle Right\n6=Bottom Left, 7=Bottom Middle, 8=Bottom Right", GH_ParamAccess.item, (int)VA_BeamAlignment.MiddleCenter);

      // Index 2 is the alignment input because Style and Profile took indexes 0 and 1. If the cast
      // to Param_Enum fails, the null-conditional calls skip adding names without raising an
      // error.
      var alignment = pManager[2] as TB.Param_Enum;
      alignment?.AddNamedValue("Top Left", (int)VA_BeamAlignment.TopLeft, Properties.Resources.GhVaBeamAlignTopLeft);
      alignment?.AddNamedValue("Top Middle", (int)VA_BeamAlignment.TopCenter, Properties.Resources.GhVaBeamAlignTopCenter);
      alignment?.AddNamedValue("Top Right", (int)VA_BeamAlignment.TopRight, Properties.Resources.GhVaBeamAlignTopRight);
      alignment?.AddNamedValue("Middle Left", (int)VA_BeamAlignment.MiddleLeft, Properties.Resources.GhVaBeamAlignMidleLeft);
      alignment?.AddNamedValue("Center", (int)VA_BeamAlignment.MiddleCenter, Properties.Resources.GhVaBeamAlignMidleCenter);
      alignment?.AddNamedValue("Middle Right", (int)VA_BeamAlignment.MiddleRight, Properties.Resources.GhVaBeamAlignMidleRight);
      alignment?.AddNamedValue("Bottom Left", (int)VA_BeamAlignment.BottomLeft, Properties.Resources.GhVaBeamAlignBottomLeft);
      alignment?.AddNamedValue("Bottom Middle", (int)VA_BeamAlignment.BottomCenter, Properties.Resources.GhVaBeamAlignBottomCenter);
      alignment?.AddNamedValue("Bottom Right", (int)VA_BeamAlignment.BottomRight, Properties.Resources.GhVaBeamAlignBottomRight);

      // Rotation defaults to 0 radians.
      pManager.AddAngleParameter("Rotation", "R", "Beam rotation in radians", GH_ParamAccess.item, 0);

      AddEnumParameter(pManager, "Start Cut Plane", "Sp",
        "Cut plane at start\n0=Auto, 1=Horizontal\n2=Vertical, 3=Perpendicular", GH_ParamAccess.item, (int)VA_BeamMitter.Automatic);

      // Index 4 follows Rotation at 3, and these four named values match the 0 to 3 list in the
      // description.
      var startCutPlaneBeam = pManager[4] as TB.Param_Enum;
      startCutPlaneBeam?.AddNamedValue("Auto", (int)VA_BeamMitter.Automatic, Properties.Resources.GhVaBeamAutoMitter);
      startCutPlaneBeam?.AddNamedValue("Horizontal", (int)VA_BeamMitter.Horizontal, Properties.Resources.GhVaBeamHorizontalMitter);
      startCutPlaneBeam?.AddNamedValue("Vertical", (int)VA_BeamMitter.Vertical, Properties.Resources.GhVaBeamVerticalMitter);
      startCutPlaneBeam?.AddNamedValue("Perpendicular", (int)VA_BeamMitter.Square, Properties.Resources.GhVaBeamSquareMitter);

      AddEnumParameter(pManager, "End Cut Plane", "Ep",
        "Cut plane at end\n0=Auto, 1=Horizontal\n2=Vertical, 3=Perpendicular", GH_ParamAccess.item, (int)VA_BeamMitter.Automatic);

      // Index 5 is the end cut plane, and it receives the same four choices as the start cut
      // plane.
      var endCutPlaneBeam = pManager[5] as TB.Param_Enum;
      endCutPlaneBeam?.AddNamedValue("Auto", (int)VA_BeamMitter.Automatic, Properties.Resources.GhVaBeamAutoMitter);
      endCutPlaneBeam?.AddNamedValue("Horizontal", (int)VA_BeamMitter.Horizontal, Properties.Resources.GhVaBeamHorizontalMitter);
      endCutPlaneBeam?.AddNamedValue("Vertical", (int)VA_BeamMitter.Vertical, Properties.Resources.GhVaBeamVerticalMitter);
      endCutPlaneBeam?.AddNamedValue("Perpendicular", (int)VA_BeamMitter.Square, Properties.Resources.GhVaBeamSquareMitter);

      // Mirroring is off by default.
      pManager.AddBooleanParameter("Profile Mirrored", "Pm", "Beam Profile Mirrored", GH_ParamAccess.item, false);

      // A zero vector default means no alignment offset is applied unless one is supplied.
      Vector3d offset = new Vector3d(0, 0, 0);
      pManager.AddVectorParameter("Alignment Offset", "Oa", "Beam alignment offset", GH_ParamAccess.item, offset);
    }
    /// <summary>
    /// Registers all the output parameters for this component.
    /// </summary>
    protected override void RegisterOutputParams(GH_OutputParamManager pManager)
    {
      // The component's single output is one beam-option item.
      pManager.AddParameter(new GhVaBeamOptionParam(), "Options", "O", "Resulting beam options", GH_ParamAccess.item);
    }

    /// <summary>
    /// Provides an Icon for the component.
    /// </summary>
    protected override System.Drawing.Bitmap Icon
    {
      get { return Properties.Resources.GhVaBeamOption; }
    }
  }
}
