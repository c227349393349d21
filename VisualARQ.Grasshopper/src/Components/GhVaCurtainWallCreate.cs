/*
 * Grasshopper component that adds one curtain wall to the active kernel database from a path curve
 * and a set of options. The steps run in this order: set the style, then set the path, then check
 * the status, then set alignment, offset and height. If either native step fails, ErasedOnError is
 * given the wall before any further property is written. The single wall is output as a list of
 * one product.
 */
namespace VisualARQ.Grasshopper.Components
{
    using VisualARQ.Grasshopper.Types;
    using System;
    using Rhino.Geometry;
    using System.Drawing;
    using System.Windows;
    using global::Grasshopper.Kernel;
    using global::Grasshopper.Kernel.Parameters;
    using Quavevia.Grasshopper;
    using VisualARQ.Grasshopper.Parameters;

    public class GhVaCurtainWallCreate : VA_BakeComponent
    {
        public GhVaCurtainWallCreate() : base("Curtain Wall", "Curtain Wall", "Create a curtain wall from path curve.", "VisualARQ", "02.Curtain Wall")
        { }

        public override Guid ComponentGuid => new Guid("{8D163791-2AB7-477B-80CC-A00506D2603E}");

        public override GH_Exposure Exposure => GH_Exposure.quarternary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
            // Gives the Curve input a default, so the component can run before a curve is wired.
            SetDefaultPathCurve(pManager[0]);

            var optionParam = new GhVaCurtainWallOptionParam();
            // A default options value is stored as persistent data, so the Options input has data
            // and GetData(1) succeeds when nothing is wired.
            optionParam.AddPersistentData(new GhVaCurtainWallOption());
            pManager.AddParameter(optionParam, "Options", "O", "Curtain wall options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallParam(), "Curtain Wall", "W", "Resulting curtain wall", GH_ParamAccess.list);
        }

        /// <summary>
        /// Makes a curtain wall along the curve in the document's kernel database, of the options'
        /// style, alignment and offset; a height of zero or less leaves it without one of its own.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            Curve curve = null;
            GhVaCurtainWallOption option = null;
            if (!DA.GetData(0, ref curve) || !DA.GetData(1, ref option))
                return;
            TbDbObjectId styleId;
            // styleId has no value until the options write it through the pointer.
            option.styleId(&styleId);
            // The wall object is added before its style and path are set. So on a failure an
            // object already exists, and ErasedOnError is given it.
            Tibo.DbObject wall = Tibo.Database.Active.Add("VaDbCurtainWall");
            Tibo.ErrorStatus status = Module1.VaDbProduct_setStyle((VaDbProduct*)wall.Pointer, styleId);
            if (status == Tibo.ErrorStatus.eOk)
            {
                // The curve is only converted when setting the style worked. So status holds the
                // first failure, whether that was the style or the path.
                TbGeCurve3d* path = Module1.ge_cast(curve);
                status = Tibo.Kernel.SetCurve(wall.Pointer, "PathCurve", path);
                // The converted curve is passed to kill right after SetCurve, whatever status
                // SetCurve returned.
                Module1.kill(path, 1U);
            }
            if (ErasedOnError(wall, status))
                return;
            wall.Set("Alignment", option.alignment()).Set("AlignmentOffset", option.alignmentOffset());
            if (option.height() > 0.0)
                wall.Set("Height", option.height());
            // The output is list-access, so the one wall is wrapped in a list.
            SetDataProductList(DA, 0, new System.Collections.Generic.List<GhVaProduct> { CreateVARQProduct(wall.Id) });
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallCreate");
    }
}
