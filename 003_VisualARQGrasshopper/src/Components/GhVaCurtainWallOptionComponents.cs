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

using VisualARQ.CurtainWalls;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

using GH_Document = Grasshopper.Kernel.GH_Document;

namespace VisualARQ.Grasshopper.Components
{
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
        protected override Bitmap Icon => Properties.Resources.GhVaCurtainWallOptionDecompose;

        #endregion

        #endregion
        #endregion

        #region Methods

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
        /// Only the output is declared here, so the inputs come from the base class or there are
        /// none.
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
        protected override Bitmap Icon => Properties.Resources.GhVaCurtainWallOption;
        #endregion

        #endregion
        #endregion

        #region Methods

        #endregion

        #region Events

        #endregion
    }
}
