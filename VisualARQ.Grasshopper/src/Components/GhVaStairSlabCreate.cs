/*
 * Makes a stair slab object from a name and a thickness. The solve reads both inputs, adds a new
 * slab to the active kernel database and sets its thickness through a positive-only setter. If
 * that succeeds, it outputs a GhVaStairSlab that refers to the new object by id.
 */
namespace VisualARQ.Grasshopper.Components
{
    using global::Grasshopper.Kernel;
    using global::Grasshopper.Kernel.Parameters;
    using Rhino.Geometry;
    using System;
    using System.Linq;
    using VisualARQ.Grasshopper.Parameters;
    using VisualARQ.Grasshopper.Types;

    public class GhVaStairSlabCreate : VA_Component
    {
        public GhVaStairSlabCreate() : base("Stair Slab", "StairSlab", "Create a stair slab from atomic inputs.",
            "VisualARQ", "08.Stair")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{FADC2EF2-275C-4C40-892B-1E48B95AF644}"); }
        }

        public override GH_Exposure Exposure
        {
            // Tertiary exposure puts the component in the third group of its panel.
            get { return GH_Exposure.tertiary; }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaStairSlabParam(), "Stair slab", "S", "Resulting stair slab", GH_ParamAccess.item);
        }

        /// <summary>
        /// The inputs are the outputs of Deconstruct Stair Slab; the thickness has no default.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Slab name", GH_ParamAccess.item, "Slab");
            pManager.AddNumberParameter("Thickness", "T", "Slab thickness", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes a slab in the document's kernel database; a thickness of zero or less is refused.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            double thickness = 0;
            // The || stops at the first input that can't be read, so a missing name means the
            // thickness is never read; in either case nothing is output.
            if (!DA.GetData(0, ref name) || !DA.GetData(1, ref thickness))
                return;
            // The object is added before the thickness is checked, so the status returned below
            // decides whether it reaches the output.
            Tibo.DbObject slab = Tibo.Database.Active.Add("VaDbStairSlab", null, name);
            Tibo.ErrorStatus status = Tibo.Kernel.SetPositive(slab.Pointer, "Thickness", thickness);
            // Worked case: a thickness of 0 gives a failing status, ErasedOnError returns true and
            // the Stair slab output stays empty, while a thickness of 0.3 passes on to the next
            // line.
            if (ErasedOnError(slab, status))
                return;
            // Only the id is wrapped, so the output points at the database object just created.
            DA.SetData(0, new GhVaStairSlab(slab.Id));
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Module1.GetResourceBitmap("GhVaStairSlab"); }
        }
    }
}
