/*
 * Hidden parameter for beam option values. Both prompt overrides return cancel, so it offers no
 * way to pick values by hand and gets its data only through wires or what it stores.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Grasshopper.Kernel;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaBeamOptionParam : TB_PersistentParam<GhVaBeamOption>
    {
        public GhVaBeamOptionParam() : base(new GH_InstanceDescription("BeamOpts", "BeamOpts", "Beam Options", null, null), false) { }

        public override Guid ComponentGuid => new Guid("{44ADEA4B-46C6-4320-80AB-64AC53A6BA91}");
        /// <summary>
        /// Hidden keeps it out of the component panels.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.hidden;

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaBeamOptionParam");

        protected override GH_GetterResult Prompt_Singular(ref GhVaBeamOption value) => GH_GetterResult.cancel;

        protected override GH_GetterResult Prompt_Plural(ref List<GhVaBeamOption> values) => GH_GetterResult.cancel;
    }
}
