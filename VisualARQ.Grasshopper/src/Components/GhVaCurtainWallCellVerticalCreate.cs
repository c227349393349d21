using VisualARQ.Grasshopper.Types;
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaCurtainWallCellVerticalCreate : GhVaCurtainWallCellCreate
    {
        public GhVaCurtainWallCellVerticalCreate() : base("Curtain Wall Vertical Cell", "VertCell","Create a curtain wall cell with vertical divisions.", "VisualARQ", "02.Curtain Wall")
        { }

        public override Guid ComponentGuid => new Guid("{1C5FB6CA-ABC1-4FA6-B3C7-6D62F7738828}");

        public override GH_Exposure Exposure => GH_Exposure.tertiary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            RegisterInputNameParam(pManager);
            pManager.AddIntegerParameter("Type", "T", "Subdivision type\n0=Percentage value 1=Fixed dimensions", GH_ParamAccess.item, 0);
            // Index 2 is the Type parameter added just above; this cast depends on the Name and
            // Width parameters taking indices 0 and 1.
            var intParam = pManager[2] as Param_Integer;
            if (intParam != null)
            {
                // Named values let users pick 0 or 1 from a menu; these must match the numbers in
                // the Type description.
                intParam.AddNamedValue("Percentage value", 0);
                intParam.AddNamedValue("Fixed dimensions", 1);
            }
            // List access so any number of subcells can be given, including none.
            pManager.AddParameter(new GhVaCurtainWallCellParam(), "Cells", "C", "Subcells (children)", GH_ParamAccess.list);
        }

        /// <summary>
        /// Makes a cell divided vertically in the document's kernel database, holding copies of
        /// the subcells; the type code is kept as given.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            SolveGridCell(DA, false);
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallCellVertical");
    }
}
