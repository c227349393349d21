/*
 * Declares two general VisualARQ components. The first breaks a VisualARQ object into product,
 * block instance, brep, mesh and curve lists. The second reads an object's area: it reads its
 * product input, asks for the property named area and writes a number only when that lookup
 * returns one.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using Rhino.Collections;
using System.Windows.Forms;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;
using TB = Quavevia;
using TbDb;
using TbGeo;
using TbGh;
using TbLog;
using TbMg;
using TbRh;
using TbRhGh;
using TbSys;
using TbUi;
using Quavevia.Grasshopper.Types;
using Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Inputs are the object, a recursion flag that defaults to false and a list of components used
    /// as a filter. Outputs are five lists split by the kind of result.
    /// </summary>
    public class GhVaExplode : VA_Component
    {
        public GhVaExplode() :    base("VisualARQ Explode", "Explode", "Breaks a VisualARQ object down into its components.", "VisualARQ", "D.Generics") { }
        public override Guid ComponentGuid => new Guid("{CC2249DD-AD9B-4EEA-9FEB-3FC8CF6FFCF6}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // A generic parameter takes data of any type, unlike the product parameter used by the
            // area component below.
            pManager.AddGenericParameter("Object", "O", "VisualARQ Object", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Recursive", "R", "Explode recursively", GH_ParamAccess.item, false);
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Filter Components", GH_ParamAccess.list);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaProductParam(), "Products", "P", "Resulting VARQ Products", GH_ParamAccess.list);
            pManager.AddParameter(new TB_BlockReferenceParam (), "Blocks", "Bk", "Resulting Block Instances", GH_ParamAccess.list);
            pManager.AddBrepParameter("Breps", "B", "Resulting Breps", GH_ParamAccess.list);
            pManager.AddMeshParameter("Meshes", "M", "Resulting Meshes", GH_ParamAccess.list);
            pManager.AddCurveParameter("Curves", "C", "Resulting curves", GH_ParamAccess.list);
        }

        protected override Bitmap Icon => Resources_Icons.drk("GhVaExplode");
    }
    public class GhVaGetArea : VA_Component
    {
        public GhVaGetArea() :    base("VisualARQ Area", "Area", "Calculates the area of a VisualArq object.", "VisualARQ", "D.Generics") { }
        public override Guid ComponentGuid => new Guid("{787E6500-5777-4708-8700-47172DAAFCD2}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaProductParam(), "Object", "O", "VisualARQ Object", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddNumberParameter("Area", "A", "Area", GH_ParamAccess.item);
        }

        /// <summary>
        /// Reads one product and publishes its area property as a number, or leaves the output
        /// empty.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaProduct product = null;
            IGH_Goo gooValue = null;
            GH_Number ghNumber = null;

            // GetDataProduct fills product from input 0 and returns false when it cannot, and then
            // the output is left unset.
            if (!GetDataProduct(DA, 0, ref product))
                return;

            // The property is looked up by the name area, wrapped as a GH_String.
            gooValue = GetPropertyValue(product, new GH_String("area"));
            // The as cast gives null for a null result or any value that is not a GH_Number, so in
            // those cases nothing is written and the output stays empty.
            if ((ghNumber = gooValue as GH_Number) is object)
                SetDataNumber(DA, 0, ghNumber.Value);
        }
        protected override Bitmap Icon => Resources_Icons.drk("GhVaGetArea");
    }
}
