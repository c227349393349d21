using System;
using Grasshopper.Kernel;
using Rhino.Geometry;
using System.Linq;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Creates a column coating from its name and thickness, the outputs of Deconstruct Column
    /// Coating.
    /// </summary>
    public class GhVaCoatingCreate : VA_Component
    {
        public GhVaCoatingCreate() : base("Column Coating", "Coating", "Create column coating from atomic inputs.", "VisualARQ", "04.Column")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{87A3CEDF-E5F9-4A6E-8697-A486F933F94B}"); }
        }

        /// <summary>
        /// Tertiary exposure puts it in the third toolbar group of the column tab.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
        

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Item access gives one coating per solve.
            pManager.AddParameter(new GhVaCoatingParam(), "Coating", "C", "Resulting column coating", GH_ParamAccess.item);
        }

        /// <summary>
        /// The inputs are the outputs of Deconstruct Column Coating; the name has a default.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Coating name", GH_ParamAccess.item, "Coating");
            pManager.AddNumberParameter("Thickness", "T", "Coating thickness", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes a coating in the document's kernel database; a thickness of zero or less is
        /// refused.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            double thickness = 0;
            if (!DA.GetData(0, ref name) || !DA.GetData(1, ref thickness))
                return;
            Tibo.DbObject coating = Tibo.Database.Active.Add("VaDbCoating", null, name);
            Tibo.ErrorStatus status = Tibo.Kernel.SetPositive(coating.Pointer, "Thickness", thickness);
            if (ErasedOnError(coating, status))
                return;
            DA.SetData(0, new GhVaCoating(coating.Id));
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaCoatingCreate");
    }
}
