/*
 * Declares the Grasshopper parameter that carries beam styles. Storage and casting come from
 * GhVaStyleParam, and this class adds only the name, category, id and icon.
 */
using System;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Provides a Parameter&lt;GhVaBeamStyle&gt;
    /// </summary>
    public class GhVaBeamStyleParam : GhVaStyleParam<GhVaBeamStyle>
    {
        /// <summary>
        /// Listed under Params in the Architectural styles subcategory.
        /// </summary>
        public GhVaBeamStyleParam() : base(new GH_InstanceDescription("Beam Style", "BeamSty", "Represents a beam style.", "Params", "Architectural styles"))
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{759456C9-0393-4BBC-A88F-DB65EF24DE05}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaBeamStyleParam");
    }
}
