/*
 * Declares the Grasshopper parameter for window styles, built on the shared style parameter class
 * with GhVaWindowStyle as its type.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaWindowStyleParam : GhVaStyleParam<GhVaWindowStyle>
    {
        #region Properties
        public override Guid ComponentGuid => new Guid("{796EEF3B-296E-4734-813E-40FBF1DFF06C}");
        public override GH_Exposure Exposure => GH_Exposure.secondary;
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowStyleParam");
        #endregion

        #region Constructors
        /// <summary>
        /// The description sets the name, nickname and description, and places the parameter in the
        /// Params tab under Architectural styles.
        /// </summary>
        public GhVaWindowStyleParam() : base(new GH_InstanceDescription("Window Style", "WindowSty", "Represents a window style.", "Params", "Architectural styles")) { }
        #endregion
    }
}
