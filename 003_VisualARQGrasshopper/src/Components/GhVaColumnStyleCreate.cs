using System;
using Grasshopper.Kernel;
using Rhino.Geometry;
using System.Linq;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Creates a column style; only an output is registered here, so inputs come from elsewhere in
    /// the class.
    /// </summary>
    public class GhVaColumnStyleCreate : VA_Component
    {
        public GhVaColumnStyleCreate() : base("Column Style", "ColumnSty", "Create column style from atomic inputs.", "VisualARQ", "04.Column")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{BA95AF3B-C596-4B03-A5D2-346249DCEA5F}"); }
        }

        /// <summary>
        /// Tertiary exposure puts it in the same group as the coating create component.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
        

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Item access gives one style per solve.
            pManager.AddParameter(new GhVaColumnStyleParam(), "Style", "S", "Resulting column style", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaColumnStyleCreate");
    }
}
