/*
 * Converts curtain wall options to and from their parts: a style, an alignment code, an offset and
 * a height. GhVaCurtainWallOptionCreate reads the four inputs in that order and builds one
 * GhVaCurtainWallOption from the style's id. GhVaCurtainWallOptionComponents reads an option back
 * into four outputs in the same order, so each output can be wired to the create input of the same
 * index. Alignment crosses between them as an int cast to and from VaDbCurtainWall.Alignment, and
 * a null style id comes back as the empty style that the create side takes as its default.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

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

using GH_Document = Grasshopper.Kernel.GH_Document;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Takes one option and writes its parts; it keeps no state, so each item is handled on its
    /// own.
    /// </summary>
    public class GhVaCurtainWallOptionComponents : VA_Component
    {
        #region Constructors
       
        public GhVaCurtainWallOptionComponents()
          : base("Deconstruct Curtain Wall Options", "DeCurtainWallOpts", "Deconstruct a curtain wall options into its constituent parts.", "VisualARQ", "02.Curtain Wall")
        {
        }
        
        #region Properties
        /// <summary>
        /// Both option components keep fixed GUIDs, since saved definitions refer to them by GUID.
        /// </summary>
        public override Guid ComponentGuid { get => new Guid("{2D325C51-2B49-4DFE-AE60-B03995F4986D}"); }

        #region Inputs / Outputs
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallOptionParam(), "Options", "O", "Input curtain wall options", GH_ParamAccess.item);
        }
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallStyleParam(), "Style", "S", "Curtain wall style", GH_ParamAccess.item);
            // Align is an integer code from 0 to 2, left, center and right, not an enum.
            pManager.AddIntegerParameter("Align", "A", "Curtain wall alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item);
            pManager.AddNumberParameter("Offset", "O", "Curtain wall alignment offset", GH_ParamAccess.item);
            pManager.AddNumberParameter("Height", "H", "Curtain wall height", GH_ParamAccess.item);
        }
        #endregion

        #region Exposure
        /// <summary>
        /// Secondary places the options deconstruct in the tier just below the options create,
        /// which is primary.
        /// </summary>
        public override GH_Exposure Exposure { get => GH_Exposure.secondary; }
        #endregion

        #region Icon
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallOptionDecompose");

        #endregion

        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// unsafe is needed only to take the address of the local styleId passed to option.styleId.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaCurtainWallOption option = null;
            // Without an option nothing is written, so all four outputs stay empty for that item.
            if (!DA.GetData(0, ref option))
                return;
            TbDbObjectId styleId;
            option.styleId(&styleId);
            // A null id becomes the empty style rather than a style built from a null id, so
            // feeding it to the create component reads the same as leaving the Style input at its
            // default.
            SetDataStyle(DA, 0, styleId.IsNull ? new GhVaCurtainWallStyle() : new GhVaCurtainWallStyle(styleId));
            // The enum is cast to int, the reverse of the cast in the create component, so feeding
            // this value back gives the same alignment.
            DA.SetData(1, (int)option.alignment());
            SetDataNumber(DA, 2, option.alignmentOffset());
            SetDataNumber(DA, 3, option.height());
        }
        #endregion

        #region Events

        #endregion
    }

    public class GhVaCurtainWallOptionCreate : VA_Component
    {
        #region Constructors
       
        public GhVaCurtainWallOptionCreate()
          : base("Curtain Wall Options", "CurtainWallOpts", "Create curtain wall options from atomic inputs.", "VisualARQ", "02.Curtain Wall")
        {
        }
        
        #region Properties
        public override Guid ComponentGuid { get => new Guid("{9D716107-AE09-4F7F-9642-1A2E01EE7B12}"); }

        #region Inputs / Outputs
        /// <summary>
        /// The inputs are the outputs of Deconstruct Curtain Wall Options: the empty style stands
        /// for the default one, the alignment defaults to Center, a height of zero to none of the
        /// curtain wall's own.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // Persistent data holds an empty style, so the input is satisfied when nothing is
            // connected.
            GhVaCurtainWallStyleParam styleParam = new GhVaCurtainWallStyleParam();
            styleParam.AddPersistentData(new GhVaCurtainWallStyle());
            pManager.AddParameter(styleParam, "Style", "S", "Curtain wall style", GH_ParamAccess.item);
            AddEnumParameter(pManager, "Align", "A", "Curtain wall alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item, 1);
            // Index 1 is the align input, since the style was added first at index 0; if that
            // parameter is not a Param_Enum, the named values are skipped.
            Quavevia.Grasshopper.Param_Enum aliParam = pManager[1] as Quavevia.Grasshopper.Param_Enum;
            if (aliParam != null)
            {
                // Each named value carries an icon, and the values 0 to 2 are the codes the
                // deconstruct outputs.
                aliParam.AddNamedValue("Left", 0, Module1.GetResourceBitmap("GhVaAlignHorLeft"));
                aliParam.AddNamedValue("Center", 1, Module1.GetResourceBitmap("GhVaAlignHorCenter"));
                aliParam.AddNamedValue("Right", 2, Module1.GetResourceBitmap("GhVaAlignHorRight"));
            }
            pManager.AddNumberParameter("Offset", "O", "Curtain wall alignment offset", GH_ParamAccess.item, 0.0);
            pManager.AddNumberParameter("Height", "H", "Curtain wall height", GH_ParamAccess.item, 0.0);
        }

        /// <summary>
        /// The one output is the options made from the inputs above.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallOptionParam(), "Options", "O", "Resulting curtain wall options", GH_ParamAccess.item);
        }
        #endregion

        #region Exposure
        public override GH_Exposure Exposure { get => GH_Exposure.primary; }
        #endregion

        #region Icon
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallOption");
        #endregion

        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// The alignment code is kept as given.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaCurtainWallStyle style = null;
            // These starting values match the input defaults; GetData overwrites each one, and any
            // failed read ends the solve with no option written.
            int align = 1;
            double offset = 0, height = 0;
            if (!GetDataStyle(DA, 0, ref style) || !DA.GetData(1, ref align) || !DA.GetData(2, ref offset) || !DA.GetData(3, ref height))
                return;
            // The style enters the option only by its Id.
            SetDataOption(DA, 0, new GhVaCurtainWallOption(style.Id, (VaDbCurtainWall.Alignment)align, offset, height));
        }
        #endregion

        #region Events

        #endregion
    }
}
