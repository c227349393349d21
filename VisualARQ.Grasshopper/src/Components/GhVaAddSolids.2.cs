/*
 * Grasshopper component that takes one VisualARQ object and a list of Breps and outputs a
 * resulting VisualARQ object. Solving is passed on to the inherited SolveInstance overload with
 * the Unite boolean operation, and baking comes from VA_BakeComponent.
 */
using System;
using System.Drawing;
using Rhino.Geometry;
using Rhino;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper;
using TbDb;

using VG = VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaAddSolids : VA_BakeComponent
    {
        public GhVaAddSolids() : base("Add Solids", "AddSolid", "Creates a VisualARQ object by adding solids to an existing one.", "VisualARQ", "D.Generics") { }
        public override Guid ComponentGuid
        {
            get { return new Guid("F0D3AA64-4FBF-4926-B784-8C6D06DC2F1C"); }
        }

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaProductParam(), "Object", "O", "VisualARQ Object", GH_ParamAccess.item);
            // List access delivers all Breps of a branch to one solve call, instead of one Brep
            // per call.
            pManager.AddBrepParameter("Breps", "B", "BReps to add", GH_ParamAccess.list);
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaProductParam(), "Object", "O", "Resulting VisualARQ object", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            // All solving goes through the inherited three-argument overload. This component adds
            // only the choice of BoolOperType.Unite.
            SolveInstance(this, DA, TbDb.BoolOperType.Unite);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Module1.drk("GhVaAddSolids"); }
        }
    }
}
