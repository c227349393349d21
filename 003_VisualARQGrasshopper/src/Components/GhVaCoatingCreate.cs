using System;
using Grasshopper.Kernel;
using Rhino.Geometry;
using System.Linq;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Creates a column coating; only an output is registered here, so inputs come from elsewhere
    /// in the class.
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

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaCoatingCreate");
    }
}
