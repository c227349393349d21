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

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Name registration comes from GhVaCurtainWallCellCreate, so the cell subclasses share the
    /// same first input.
    /// </summary>
    public class GhVaCurtainWallCellHorizontalCreate : GhVaCurtainWallCellCreate
    {
        #region Constructors
       
        public GhVaCurtainWallCellHorizontalCreate()
          : base("Curtain Wall Horizontal Cell", "HorizCell", "Create a curtain wall cell with horizontal divisions.", "VisualARQ", "02.Curtain Wall")
        {
        }
        
        #region Properties
        public override Guid ComponentGuid { get => new Guid("{45D42401-F87C-4954-88E2-23955A4D1219}"); }

        #region Inputs / Outputs
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            RegisterInputNameParam(pManager);
            pManager.AddIntegerParameter("Type", "T", "Subdivision type\n0=Percentage value 1=Fixed dimensions", GH_ParamAccess.item, 0);
            // Index 2 holds only because RegisterInputNameParam adds exactly two parameters (name
            // and width); otherwise the pattern match fails and the named values are silently
            // skipped.
            if (pManager[2] is Param_Integer param)
            {
                param.AddNamedValue("Percentage value", 0);
                param.AddNamedValue("Fixed dimensions", 1);
            }
            // Cells is list access, so every child cell in a branch reaches this cell as one list.
            pManager.AddParameter(new GhVaCurtainWallCellParam(), "Cells", "C", "Subcells (children)", GH_ParamAccess.list);
        }
        #endregion

        #region Exposure
        public override GH_Exposure Exposure { get => GH_Exposure.tertiary; }
        #endregion

        #region Icon
        /// <summary>
        /// Makes a cell divided horizontally in the document's kernel database, holding copies of
        /// the subcells; the type code is kept as given.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            SolveGridCell(DA, true);
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallCellHorizontal");
        #endregion

        #endregion
        #endregion

        #region Methods

        #endregion

        #region Events

        #endregion
    }
}
