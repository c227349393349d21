/*
 * Wraps a clone-and-extract step as a baking Grasshopper component. It reads one VisualARQ object,
 * clones its database object, and runs Tibo.Booleans.Extract on the clone instead of on the
 * input's own DbObject. It then emits both the extracted breps and the clone as the resulting
 * object. The object output therefore carries the clone's Id, not the input's.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Drawing;
    using global::Grasshopper.Kernel;
    using TB = Quavevia;
    using VisualARQ.Grasshopper;
    using VisualARQ.Grasshopper.Components;
    using VisualARQ.Grasshopper.Types;
    using Rhino.Geometry;
    using Quavevia.Grasshopper;

    public class GhVaExtractSolids : VA_BakeComponent
    {
        public GhVaExtractSolids()
            : base("Extract Solids", "ExtSolid", "Creates a VisualARQ object by extracting solids from an existing one.", "VisualARQ", "D.Generics")
        { }
        
        public override Guid ComponentGuid
        {
            get { return new Guid("{B244A724-FB30-49EB-A597-2CA3589E979B}"); }
        }

        public override GH_Exposure Exposure
        {
            get { return GH_Exposure.quinary; }
        }
        
        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            var paramProduct = new VisualARQ.Grasshopper.Parameters.GhVaProductParam();
            pManager.AddParameter(paramProduct, "Object", "O", "VisualARQ Object", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            var paramProduct = new VisualARQ.Grasshopper.Parameters.GhVaProductParam();
            pManager.AddParameter(paramProduct, "Object", "O", "Resulting VisualARQ object", GH_ParamAccess.item);
            pManager.AddBrepParameter("Breps", "B", "Extracted solids", GH_ParamAccess.list);
        }
        
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaProduct product = null;
            // Stops with no outputs when the input can't be read or carries no database object;
            // the null check guards the Clone call on the next line.
            if (!GetDataProduct(DA, 0, ref product) || product.DbObject == null)
                return;
            Tibo.DbObject result = product.DbObject.Clone(null);
            // Extract runs before SetDataProduct, so the object output gets the clone's Id only
            // after extraction has worked on it. Output 1 receives whatever list Extract returns.
            DA.SetDataList(1, Tibo.Booleans.Extract(result));
            SetDataProduct(DA, 0, result.Id);
        }

        protected override Bitmap Icon
        {
            get { return Module1.GetResourceBitmap("GhVaExtractSolids"); }
        }
    }
}
