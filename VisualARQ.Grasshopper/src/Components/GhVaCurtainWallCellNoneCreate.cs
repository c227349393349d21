/*
 * Builds a curtain wall cell with no divisions from Grasshopper inputs. The name and width come
 * first as inputs 0 and 1, and the infill type, thickness and style follow as inputs 2 to 4; the
 * base class helpers register and read all of them. The cell is created in the active kernel
 * database, and its infill is set only if the width was accepted. The cell is then output or, on a
 * failing status, erased.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using TbDb;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public partial class GhVaCurtainWallCellNoneCreate : GhVaCurtainWallCellCreate
    {
        public GhVaCurtainWallCellNoneCreate()
          : base
            (
              "Curtain Wall None Division Cell", "NoneDivCell",
              "Create a curtain wall cell with none divisions.",
              "VisualARQ", "02.Curtain Wall"
            )
        {
        }

        #region Properties
        // precalculated component unique GUID 
        public override Guid ComponentGuid
        {
            // Fixed identity that Grasshopper uses to match saved definitions to this component;
            // changing it breaks existing files that contain it.
            get { return new Guid("{18284CCE-6339-4A10-B851-659638DD945F}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.tertiary;

        #endregion

        #region Methods
        // input params registration 
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // The order matters because GetDataInfill is called with position 2, so the name and
            // width must be registered first as inputs 0 and 1.
            RegisterInputNameParam(pManager);
            RegisterInputInfillParam(pManager);
        }

        /// <summary>
        /// Makes an undivided cell of the name and width, with its infill, in the document's kernel
        /// database.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            double width = 0, thickness = 0;
            // Placeholder only; GetDataInfill overwrites it by casting the integer input to this
            // enum.
            VaDbGridAssemblyInfill.InfillType type = VaDbGridAssemblyInfill.InfillType.WALL_PROFILE;
            // Stays null unless the infill is a curtain wall; only then does SetInfill also set a
            // style.
            GhVaCurtainWallStyle style = null;
            if (!GetDataName(DA, ref name, ref width) || !GetDataInfill(DA, 2, ref type, ref thickness, ref style))
                return;
            Tibo.ErrorStatus status;
            Tibo.DbObject cell = CreateCell(name, width, out status);
            // A refused width skips the infill, so the first failing status is the one that
            // reaches SetDataCell.
            if (status == Tibo.ErrorStatus.eOk)
                status = SetInfill(cell, type, thickness, style);
            SetDataCell(DA, cell, status);
        }

        protected override System.Drawing.Bitmap Icon { get => Module1.GetResourceBitmap("GhVaCurtainWallCellNone"); }

        #endregion
    }
}
