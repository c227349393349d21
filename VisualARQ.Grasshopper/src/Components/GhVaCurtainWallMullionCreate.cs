/*
 * Four Grasshopper components create curtain wall mullions in the document's kernel database and
 * take them apart. The Create components hand the whole data access to a helper,
 * AddRectangularProfilePair or AddProfilePair. The helper makes a VaDbCurtainWallMullion and
 * returns it or null, and the result is output wrapped by its id. The Deconstruct components read
 * one mullion and pass it to a helper that fills their outputs. The hidden pair works with
 * rectangle sizes, the visible pair with profiles and rotations; in each pair the Deconstruct
 * outputs follow the Create inputs in the same order.
 */
using System;
using System.Drawing;

using Rhino;
using Rhino.Geometry;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

using GH_Profile = VisualARQ.Grasshopper.Types.VA_Profile;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Hidden by its exposure; each direction's profile is given as a width and depth rather than
    /// as a profile object.
    /// </summary>
    public class GhVaCurtainWallMullionCreate_OBSOLETE : VA_Component
    {
        #region Constructors
       
        public GhVaCurtainWallMullionCreate_OBSOLETE()
          : base("Curtain Wall Mullion", "CurtainWallMullion", "Create curtain wall mullion from atomic inputs.", "VisualARQ", "02.Curtain Wall")
        {
            Hidden = true;
        }
        
        #region Properties
        public override Guid ComponentGuid { get => new Guid("{EEFE48C2-B48A-4E7E-B97F-EE5042EF2390}"); }

        #region Inputs / Outputs
        /// <summary>
        /// The inputs are the outputs of Deconstruct Curtain Wall Mullion (obsolete); the sizes
        /// default to those of the kernel's default profile.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Mullion name", GH_ParamAccess.item, "Mullion");
            // Defaults come from Tibo.CurtainWalls, so an unconnected input gives the kernel's
            // default depth or width.
            pManager.AddNumberParameter("Vertical depth", "Vd", "Mullion vertical depth", GH_ParamAccess.item, Tibo.CurtainWalls.DefaultProfileDepth);
            pManager.AddNumberParameter("Vertical width", "Vw", "Mullion vertical width", GH_ParamAccess.item, Tibo.CurtainWalls.DefaultProfileWidth);
            pManager.AddNumberParameter("Horizontal depth", "Hd", "Mullion horizontal depth", GH_ParamAccess.item, Tibo.CurtainWalls.DefaultProfileDepth);
            pManager.AddNumberParameter("Horizontal width", "Hw", "Mullion horizontal width", GH_ParamAccess.item, Tibo.CurtainWalls.DefaultProfileWidth);
        }

        /// <summary>
        /// The one output is the mullion made from the inputs above.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // The mullion parameter wraps the new object's id; no geometry is output.
            pManager.AddParameter(new GhVaCurtainWallMullionParam(), "Mullion", "M", "Resulting curtain wall mullion", GH_ParamAccess.item);
        }
        #endregion

        #region Exposure
        public override GH_Exposure Exposure { get => GH_Exposure.hidden; }
        #endregion

        #region Icon
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallMullion");
        #endregion

        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// Makes a mullion of the name whose profiles are rectangles of the sizes (width along the
        /// wall, depth across it), in the document's kernel database; a size of zero or less is
        /// refused.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            // The helper gets the whole data access and the kernel class name to create. When it
            // returns null the output is left unset.
            Tibo.DbObject mullion = AddRectangularProfilePair(DA, "VaDbCurtainWallMullion");
            if (mullion != null)
                DA.SetData(0, new GhVaCurtainWallMullion(mullion.Id));
        }
        #endregion

        #region Events

        #endregion
    }

    /// <summary>
    /// The toolbar version, taking a profile object and a rotation for each direction instead of
    /// sizes.
    /// </summary>
    public class GhVaCurtainWallMullionCreate : VA_Component
    {
        #region Constructors
       
        public GhVaCurtainWallMullionCreate()
          : base("Curtain Wall Mullion", "CurtainWallMullion", "Create curtain wall mullion from atomic inputs.", "VisualARQ", "02.Curtain Wall")
        {
        }
        
        #region Properties
        public override Guid ComponentGuid { get => new Guid("{E325FC92-79D6-4BCA-B559-3F93FCB61B54}"); }

        #region Inputs / Outputs
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Mullion name", GH_ParamAccess.item, "Mullion");
            // The default block profile is stored as persistent data, so the input has a value
            // when nothing is wired.
            VA_ProfileParam verticalProfileParam = new VA_ProfileParam();
            verticalProfileParam.SetPersistentData(new VA_Profile(Module1.DefaultBlock));
            pManager.AddParameter(verticalProfileParam, "Vertical profile", "VP", "Vertical mullion profile", GH_ParamAccess.item);
            // An angle parameter with default 0; Grasshopper passes its value to the solver in
            // radians.
            pManager.AddAngleParameter("Vertical rotation", "VR", "Vertical mullion rotation", GH_ParamAccess.item, 0);
            // These fixed indices hold only while the adds keep this order: name, vertical
            // profile, vertical rotation, horizontal profile, horizontal rotation. The horizontal
            // pair is marked below at 3 and 4.
            pManager[1].Optional = true;
            pManager[2].Optional = true;
            VA_ProfileParam horizontalProfileParam = new VA_ProfileParam();
            horizontalProfileParam.SetPersistentData(new VA_Profile(Module1.DefaultBlock));
            pManager.AddParameter(horizontalProfileParam, "Horizontal profile", "HP", "Horizontal mullion profile", GH_ParamAccess.item);
            pManager.AddAngleParameter("Horizontal rotation", "VR", "Horizontal mullion rotation", GH_ParamAccess.item, 0);
            pManager[3].Optional = true;
            pManager[4].Optional = true;
        }
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallMullionParam(), "Mullion", "M", "Resulting curtain wall mullion", GH_ParamAccess.item);
        }
        #endregion

        #region Exposure
        public override GH_Exposure Exposure { get => GH_Exposure.tertiary; }
        #endregion

        #region Icon
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallMullion");
        #endregion

        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// Makes a mullion of the name, with a profile and rotation for each direction, in the
        /// document's kernel database; an unset profile is the style's own, an unset rotation 0.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            // Same pattern as the hidden class, but the helper reads profiles and rotations
            // instead of sizes.
            Tibo.DbObject mullion = AddProfilePair(DA, "VaDbCurtainWallMullion");
            if (mullion != null)
                DA.SetData(0, new GhVaCurtainWallMullion(mullion.Id));
        }
        #endregion

        #region Events

        #endregion
    }

    /// <summary>
    /// Hidden counterpart of the hidden Create component; its outputs can feed that component's
    /// inputs.
    /// </summary>
    public class GhVaCurtainWallMullionDecompose_OBSOLETE : VA_Component
    {
        #region Constructors
       
        public GhVaCurtainWallMullionDecompose_OBSOLETE()
          : base("Deconstruct Curtain Wall Mullion", "DeCurtainWallMullion", "Deconstruct a curtain wall mullion into its constituent parts.", "VisualARQ", "02.Curtain Wall")
        {
            Hidden = true;
        }
        
        #region Properties
        public override Guid ComponentGuid { get => new Guid("{192D2624-ACDD-4E6F-A46A-F2932EA9E212}"); }

        #region Inputs / Outputs
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallMullionParam(), "Mullion", "M", "Input curtain wall mullion", GH_ParamAccess.item);
        }
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Mullion name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Vertical depth", "Vd", "Mullion vertical depth", GH_ParamAccess.item);
            pManager.AddNumberParameter("Vertical width", "Vw", "Mullion vertical width", GH_ParamAccess.item);
            pManager.AddNumberParameter("Horizontal depth", "Hd", "Mullion horizontal depth", GH_ParamAccess.item);
            pManager.AddNumberParameter("Horizontal width", "Hw", "Mullion horizontal width", GH_ParamAccess.item);
        }
        #endregion

        #region Exposure
        public override GH_Exposure Exposure { get => GH_Exposure.hidden; }
        #endregion

        #region Icon
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallMullionDecompose_OBSOLETE");
        #endregion

        #endregion

        #endregion

        #region Methods
        /// <summary>
        /// The sizes of the mullion's profiles: width along X, depth along Y of each outline.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaCurtainWallMullion mullion = null;
            if (!GetDataComponent(DA, 0, ref mullion))
                return;
            // The helper fills the name and size outputs from the mullion's two profiles.
            SetProfilePairSizeOutputs(DA, mullion);
        }
        #endregion

        #region Events

        #endregion
    }

    /// <summary>
    /// The toolbar counterpart of the visible Create component, with outputs in the same order as
    /// its inputs.
    /// </summary>
    public class GhVaCurtainWallMullionDecompose : VA_Component
    {
        #region Constructors

        public GhVaCurtainWallMullionDecompose()
          : base("Deconstruct Curtain Wall Mullion", "DeCurtainWallMullion", "Deconstruct a curtain wall mullion into its constituent parts.", "VisualARQ", "02.Curtain Wall")
        {
        }

        #region Properties
        public override Guid ComponentGuid { get => new Guid("{43FD6DB2-A8BB-4B2F-BEAC-1C68E4E87A4F}"); }

        #region Inputs / Outputs
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallMullionParam(), "Mullion", "M", "Input curtain wall mullion", GH_ParamAccess.item);
        }
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Mullion name", GH_ParamAccess.item);
            VA_ProfileParam verticalProfileParam = new VA_ProfileParam();
            verticalProfileParam.SetPersistentData(new VA_Profile(Module1.DefaultBlock));
            pManager.AddParameter(verticalProfileParam, "Vertical profile", "VP", "Vertical mullion profile", GH_ParamAccess.item);
            (pManager[pManager.AddNumberParameter("Vertical rotation", "VR", "Vertical mullion rotation", GH_ParamAccess.item)] as Param_Number).AngleParameter = true;
            VA_ProfileParam horizontalProfileParam = new VA_ProfileParam();
            horizontalProfileParam.SetPersistentData(new VA_Profile(Module1.DefaultBlock));
            pManager.AddParameter(horizontalProfileParam, "Horizontal profile", "HP", "Horizontal mullion profile", GH_ParamAccess.item);
            (pManager[pManager.AddNumberParameter("Horizontal rotation", "VR", "Horizontal mullion rotation", GH_ParamAccess.item)] as Param_Number).AngleParameter = true;
        }
        #endregion

        #region Exposure
        /// <summary>
        /// Quarternary exposure puts it in the fourth section of the panel, after the tertiary
        /// Create components.
        /// </summary>
        public override GH_Exposure Exposure { get => GH_Exposure.quarternary; }
        #endregion

        #region Icon
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallMullionDecompose");

        #endregion

        #endregion

        #endregion

        #region Methods
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaCurtainWallMullion mullion = null;
            // With no mullion on input 0 the method returns and sets no outputs.
            if (!GetDataComponent(DA, 0, ref mullion))
                return;
            // The helper fills the name, profile and rotation outputs registered above from the
            // mullion.
            SetProfilePairOutputs(DA, mullion);
        }
        #endregion

        #region Events

        #endregion
    }
}
