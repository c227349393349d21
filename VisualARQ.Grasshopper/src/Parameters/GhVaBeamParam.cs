using System;
using System.Collections.Generic;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Beam parameter that lets the user reference beam objects from the document.
    /// </summary>
    public class GhVaBeamParam : GhVaProductParamT<GhVaBeam>
    {
        /// <summary>
        /// Item parameter whose description says "a list of beams".
        /// </summary>
        public GhVaBeamParam() : base(new GH_InstanceDescription("Beam", "Beam", "Represents a list of beams.", "Params", "Architectural objects")) { }

        /// <summary>
        /// Saved definitions find this parameter by this GUID.
        /// </summary>
        public override Guid ComponentGuid { get => new Guid("{33D46AF2-35C8-4F9C-A882-C39AD8DFCA54}"); }
        public override GH_Exposure Exposure { get => GH_Exposure.primary; }

        /// <summary>
        /// Module1.BeamClass() is passed to the object getter for both single and plural picks, so both
        /// prompts apply the same selection argument.
        /// </summary>
        protected override unsafe GH_GetterResult Prompt_Singular(ref GhVaBeam value) => Get_ObjectSingular("Beam object to reference", Module1.BeamClass(), ref value);

        protected override unsafe GH_GetterResult Prompt_Plural(ref List<GhVaBeam> values) => Get_ObjectPlural("Beams objects to reference", Module1.BeamClass(), ref values);

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaBeamParam");
    }
}
