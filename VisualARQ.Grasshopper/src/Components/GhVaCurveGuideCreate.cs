/*
 * Adds a new guide object to the active database from a planar curve and an options value, and
 * outputs its id as a guide product. The options input carries a default GhVaCurveGuideOption as
 * persistent data, so a curve alone is enough to solve. SolveInstance sets the style first and
 * stops if ErasedOnError reports the status as a failure. Only after that are the path curve,
 * label and elevations written and the id published.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using Rhino.Geometry;
using VisualARQ;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaCurveGuideCreate : VA_BakeComponent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurveGuideCreate" /> class.
        /// </summary>
        public GhVaCurveGuideCreate() : base("Guide", "Guide", "Create a guide from a planar curve.", "VisualARQ", "14.Annotation") {
        }

        public override Guid ComponentGuid => new Guid("{6D092F63-BB9D-4027-892C-519232D0D17F}");

        public override GH_Exposure Exposure => GH_Exposure.primary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddCurveParameter("Curve", "C", "Guide planar curve", GH_ParamAccess.item);
            this.SetDefaultPathCurve(pManager[0]);
            GhVaCurveGuideOptionParam optionParam = new GhVaCurveGuideOptionParam();
            // The default options hold an empty label and -1E+300 for both elevations.
            optionParam.AddPersistentData(new GhVaCurveGuideOption());
            pManager.AddParameter(optionParam, "Options", "O", "Guide options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurveGuideParam(), "Guide", "G", "Resulting guide", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes a guide along the curve in the document's kernel database, with the style, label
        /// and elevations of the options.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            Curve curve = null;
            GhVaCurveGuideOption option = null;
            // Both inputs must yield data; if either read fails, nothing is added to the database.
            if (!DA.GetData(0, ref curve) || !DA.GetData(1, ref option))
                return;
            TbDbObjectId styleId;
            option.styleId(&styleId);
            Tibo.DbObject guide = Tibo.Database.Active.Add("VaDbCurveGuide");
            Tibo.ErrorStatus status = Module1.VaDbProduct_setStyle((VaDbProduct*)guide.Pointer, styleId);
            if (ErasedOnError(guide, status))
                return;
            // Set returns the object, so the four property writes chain. DuplicateCurve gives the
            // stored guide its own copy instead of the input curve instance.
            guide.Set("PathCurve", curve.DuplicateCurve()).Set("Label", option.label()).Set("BottomElevation", option.bottomElevation()).Set("TopElevation", option.topElevation());
            SetDataProduct(DA, 0, guide.Id);
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurveGuideCreate");
    }
}
