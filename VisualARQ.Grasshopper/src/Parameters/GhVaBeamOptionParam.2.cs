/*
 * Declares the Grasshopper parameter that carries GhVaBeamOption values, with its GUID and icon.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// GhVaBeamOptionParam parameter.
    /// </summary>
    public class GhVaBeamOptionParam : Quavevia.Grasshopper.TB_PersistentParam<GhVaBeamOption>
    {
        /// <summary>
        /// Category and subcategory are passed as null, unlike the other VisualARQ parameters here,
        /// which name "Params" and a subcategory.
        /// </summary>
        public GhVaBeamOptionParam() : base(new GH_InstanceDescription("BeamOpts", "BeamOpts", "Beam Options", null, null), false) { }

        public override Guid ComponentGuid { get; } = new Guid("{44ADEA4B-46C6-4320-80AB-64AC53A6BA91}");

        protected override Bitmap Icon => Properties.Resources.GhVaBeamOptionParam;
    }
}
