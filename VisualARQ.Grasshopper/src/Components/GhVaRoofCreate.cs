#pragma warning disable 1591
#pragma warning disable 419

using Grasshopper.Kernel.Types;
using System.Collections.Generic;
using System;
using System.Drawing;

using Rhino.Geometry;
using Rhino.DocObjects;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

using TbDb;
namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Builds a roof from a boundary curve or surface plus roof options. It derives from the bake
    /// component, so its results can also be baked into the document.
    /// </summary>
    public class GhVaRoofCreate : VA_BakeComponent
    {
        public GhVaRoofCreate() :
            base("Roof", "Roof", "Create a roof from boundary curve or surface.", "VisualARQ", "11.Roof") { }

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
        /// Makes a roof on the boundary curve (or on the loops of the planar surface) in the
        /// document's kernel database, set up by the options.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            IGH_GeometricGoo geometry = null;
            GhVaRoofOption option = null;
            if (!DA.GetData(0, ref geometry) || !DA.GetData(1, ref option))
                return;
            TbDbObjectId styleId;
            option.styleId(&styleId);
            Tibo.DbObject roof = Tibo.Database.Active.Add("VaDbRoof");
            Tibo.ErrorStatus status = Module1.VaDbProduct_setStyle((VaDbProduct*)roof.Pointer, styleId);
            if (status == Tibo.ErrorStatus.eOk)
                status = Tibo.Slabs.SetBoundary(roof, Module1.ConvertToGeometryBase(geometry));
            if (ErasedOnError(roof, status))
                return;
            roof.Set("Type", option.type()).Set("EdgeType", option.edgeCut()).Set("Slopes", new List<double>(option.slopes()))
                .Set("Direction", option.direction()).Set("TopHeight", option.topHeight()).Set("Alignment", option.alignment());
            SetDataProduct(DA, 0, roof.Id);
        }

        /// <summary>
        /// Gets the icon for this component.
        /// </summary>
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaRoofCreate");
    }

}
