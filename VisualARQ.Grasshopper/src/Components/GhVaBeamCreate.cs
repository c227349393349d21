/*
 * Turns a path curve and a beam options value into one beam added to the active document's kernel
 * database. The options' style id and the curve, converted to a kernel curve, go with the new
 * object to Module1.ConfigureBeam. A failed status ends the solve through ErasedOnError. Otherwise
 * the new object's id becomes the single product on the Beam output.
 */
using System;
using System.IO;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaBeamCreate : VA_BakeComponent
    {
        public GhVaBeamCreate() : base("Beam", "Beam", "Create a beam from path curve.", "VisualARQ", "03.Beam") { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{44F6E66E-179B-4A6F-A4A4-132778C126F5}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.primary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
            SetDefaultPathCurve(pManager[0]);

            var optsParam = new GhVaBeamOptionParam();
            // Gives the Options input a stored default GhVaBeamOption, so the component solves
            // with only a curve connected.
            optsParam.AddPersistentData(new GhVaBeamOption());
            pManager.AddParameter(optsParam, @"Options", @"O", @"Beam options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaBeamParam(), @"Beam", @"B", @"Resulting beam", GH_ParamAccess.list);
        }

        /// <summary>
        /// Makes a beam along the curve in the document's kernel database, set up by the options.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            Curve curve = null;
            GhVaBeamOption option = null;
            if (!DA.GetData(0, ref curve) || !DA.GetData(1, ref option))
                return;
            TbDbObjectId styleId;
            option.styleId(&styleId);
            Tibo.DbObject beam = Tibo.Database.Active.Add("VaDbBeam");
            TbGeCurve3d* path = Module1.ge_cast(curve);
            Tibo.ErrorStatus status = Module1.ConfigureBeam((VaDbBeam*)beam.Pointer, styleId, path, option);
            // This runs right after ConfigureBeam and before the status check, so the converted
            // path goes to Module1.kill whether configuring succeeded or not.
            Module1.kill(path, 1U);
            if (ErasedOnError(beam, status))
                return;
            // The output has list access but receives one product per solve.
            SetDataProductList(DA, 0, new System.Collections.Generic.List<GhVaProduct> { CreateVARQProduct(beam.Id) });
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaBeamCreate");
    }
}
