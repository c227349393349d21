#pragma warning disable 1591
#pragma warning disable 419

using System;
using System.Drawing;

using Rhino.Geometry;
using Rhino.DocObjects;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Parameters;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

using TbDb;
using VisualARQ.ObjectModel.Histories;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Builds a roof from a boundary curve or surface plus roof options. It derives from the bake
    /// component, so its results can also be baked into the document.
    /// </summary>
    public class GhVaRoofCreate : VA_BakeComponent
    {
        /// <summary>
        /// Gets the unique ID for this component. Do not change this ID after release.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{E9B1B477-E687-4CBA-A2B1-B101B6FA4D82}");

        /// <summary>
        /// Gets the exposure level for this component.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.primary;

        /// <summary>
        /// Registers all the input parameters for this component.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddGeometryParameter("Geometry", "G", "Boundary curve o surface", GH_ParamAccess.item);
            // Gives the geometry input a default closed curve, so the component has a starting
            // boundary before anything is wired.
            SetDefaultClosedCurveGeom(pManager[0]);

            var optP = new GhVaRoofOptionParam();            
            // A default options value is stored as persistent data, so the component solves with
            // default options when the Options input is left unwired.
            optP.AddPersistentData(new GhVaRoofOption());

            pManager.AddParameter(optP, "Options", "O", "Roof options", GH_ParamAccess.item);
        }

        /// <summary>
        /// Registers all the output parameters for this component.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofParam(), "Roof", "R", "Resulting roof", GH_ParamAccess.item);
        }

        /// <summary>
        /// Gets the icon for this component.
        /// </summary>
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaRoofCreate");
    }

}
