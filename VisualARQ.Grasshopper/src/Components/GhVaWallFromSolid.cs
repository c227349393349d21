/*
 * Component that builds a new wall database object from a wall style, a list of solid breps and a
 * path curve. Solving reads all three inputs and adds a "VaDbWall" object to the active database.
 * It applies the style through a native call on the object's raw pointer. Only after that does it
 * store copies of the curve and breps and output the object's id. If setting the style fails, the
 * object is passed to ErasedOnError, and when that returns true nothing is output.
 */
using System;
using System.Linq;

using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Quavevia.Grasshopper;
using Grasshopper.Kernel.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWallFromSolid : VA_BakeComponent
    {
        public override Guid ComponentGuid { get { return new Guid("f60d87d1-9f27-41d8-9001-3c94e8854eb3"); } }
        public override GH_Exposure Exposure { get { return GH_Exposure.quinary; } }
        
        public GhVaWallFromSolid()
          : base("Wall From Solid", "WallSld",
              "Creates a wall from a brep and a path curve.",
              "VisualARQ", "01.Wall") {}

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            GhVaWallStyleParam styleParam = new GhVaWallStyleParam();
            // The persistent default is an empty GhVaWallStyle, so the Style input has a value
            // even when nothing is connected.
            styleParam.AddPersistentData(new GhVaWallStyle());
            pManager.AddParameter(styleParam, "Style", "S", "Wall style", GH_ParamAccess.item);
            pManager.AddBrepParameter("Breps", "B", "Solids to create wall", GH_ParamAccess.list);
            pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWallParam(), "Wall", "W", "Resulting wall", GH_ParamAccess.item);
        }

        /// <summary>
        /// A wall of the style whose solid is the breps and whose path is the curve.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaWallStyle style = null;
            var breps = new System.Collections.Generic.List<Brep>();
            Curve curve = null;
            // The reads short-circuit in input order, so a failed style read skips fetching the
            // breps and curve. Any failed read ends the solve with no output.
            if (!GetDataStyle(DA, 0, ref style) || !DA.GetDataList(1, breps) || !DA.GetData(2, ref curve))
                return;
            // The object is added to the database before the style is applied, so a failed style
            // call must go through the erase path just below.
            Tibo.DbObject wall = Tibo.Database.Active.Add("VaDbWall");
            // Casting the object's Pointer to VaDbProduct* is what needs the unsafe method
            // context.
            Tibo.ErrorStatus status = Module1.VaDbProduct_setStyle((VaDbProduct*)wall.Pointer, style.Id);
            if (ErasedOnError(wall, status))
                return;
            // The wall receives duplicates rather than the input curve and breps, so it does not
            // share geometry instances with the input parameters. Set returns the object, which
            // allows the calls to be chained.
            wall.Set("PathCurve", curve.DuplicateCurve()).Set("Solids", breps.ConvertAll(brep => brep.DuplicateBrep()));
            SetDataProduct(DA, 0, wall.Id);
        }

        protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaWallFromSolid"); } }
        
    }
}
