using Grasshopper.Kernel;
using System;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Component that represents a SectionView style Grasshopper type
    /// </summary>
    public class GhVaSectionViewStyleParam : GhVaStyleParam<GhVaSectionViewStyle>
    {
        /// <summary>
        /// Places the parameter under Params &gt; Architectural styles, next to the other style
        /// parameters.
        /// </summary>
        public GhVaSectionViewStyleParam() : base(new GH_InstanceDescription( "Section View Style", "SectViewSty", "Represents a section view style.", "Params", "Architectural styles" ) )
        {
        }

        #region Properties
        // precalculated component unique GUID 
        public override Guid ComponentGuid
        {
            // This GUID identifies the parameter in saved definitions and must stay fixed.
            get { return new Guid("{93C4DE63-3CB0-403C-AA16-809A6C2445CE}"); }
        }

        /// <summary>
        /// Secondary exposure puts the parameter in the second group of its toolbar panel.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.secondary;

        // Icon for the component in Grasshopper toolbar
        protected override System.Drawing.Bitmap Icon { get => Module1.GetResourceBitmap("GhVaSectionViewStyleParam"); }
        #endregion
    }
}
