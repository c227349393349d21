using Grasshopper.Kernel;
using System;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Component that represents a user annotation style Grasshopper type
    /// </summary>
    public class GhVaUserAnnotationStyleParam : GhVaStyleParam<GhVaUserAnnotationStyle>
    {
        /// <summary>
        /// Placed under Params &gt; Architectural styles, next to the other style parameters.
        /// </summary>
        public GhVaUserAnnotationStyleParam() : base(new GH_InstanceDescription("Annotation Style", "AnnotationSty", "Represents an annotation style.", "Params", "Architectural styles"))
        {
        }

        #region Properties
        // precalculated component unique GUID 
        public override Guid ComponentGuid
        {
            // This GUID identifies the parameter in saved definitions and must stay fixed.
            get { return new Guid("{30420E63-1DD5-46BA-912B-F77F03D5D2AB}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.secondary;

        // Icon for the component in Grasshopper toolbar
        protected override System.Drawing.Bitmap Icon { get => Module1.GetResourceBitmap("GhVaUserAnnotationStyleParam"); }
        #endregion
    }
}
