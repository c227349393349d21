/*
 * Subtracts a list of breps from an existing VisualARQ object and outputs the resulting object.
 * All of the work is shared with the add solids component: SolveInstance passes this component,
 * its data access and the subtract operation to GhVaAddSolids.SolveInstance. For that reason the
 * input and output layout registered here must match what that method reads and writes.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using System.Linq;
using TbDb;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaSubtractSolids : VA_BakeComponent
    {
        public GhVaSubtractSolids()
          : base
            (
              "Subtract Solids", "SubSolid",
              "Creates a VisualARQ object by subtracting solids from an existing one.",
              "VisualARQ", "D.Generics"
            )
        {
        }

        #region Properties
        // precalculated component unique GUID 
        public override Guid ComponentGuid
        {
            get { return new Guid("{4051C30F-731E-417A-A522-A3F8B672719C}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.quinary;

        #endregion

        #region Methods
        // input params registration 
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // Input 0 is the object and input 1 the breps; list access hands every brep to a
            // single solve.
            pManager.AddParameter(new GhVaProductParam(), "Object", "O", "VisualARQ Object", GH_ParamAccess.item);
            pManager.AddBrepParameter("Breps", "B", "BReps to subtract", GH_ParamAccess.list);
        }

        // output params registration
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaProductParam(), "Object", "O", "Resulting VisualARQ object", GH_ParamAccess.item);
        }

        // actual component logic
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            // The operation type is the only thing that sets this component apart from adding
            // solids.
            GhVaAddSolids.SolveInstance(this, DA, TbDb.BoolOperType.eSubtract);
        }
        #endregion

        protected override System.Drawing.Bitmap Icon { get => Module1.GetResourceBitmap("GhVaSubtractSolids"); }

    }
}
