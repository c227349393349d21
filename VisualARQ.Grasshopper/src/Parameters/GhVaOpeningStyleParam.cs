/*
 * Declares the Grasshopper parameter that holds opening style values, built on the generic style
 * parameter and listed under Params, Architectural styles.
 */
using Grasshopper.Kernel;
using System;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaOpeningStyleParam : GhVaStyleParam<GhVaOpeningStyle>
    {
        #region Constructor
        public GhVaOpeningStyleParam() 
            : base(new GH_InstanceDescription("Opening Style", "OpeningSty", "Represents a opening style.", "Params", "Architectural styles"))
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// This GUID identifies the parameter in saved definitions and must not change.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{218BD1BA-654A-43A7-B741-00B6E047D513}");
        public override GH_Exposure Exposure => GH_Exposure.secondary;
        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaOpeningStyleParam");
        #endregion
    }
}
