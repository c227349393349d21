/*
 * Declares the beam parameter by binding GhVaBeam to the generic product parameter base, adding
 * only a description, a GUID and an icon.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// GhVaBeamParam parameter.
    /// </summary>
    public class GhVaBeamParam : GhVaProductParamT<GhVaBeam>
    {
        public GhVaBeamParam() : base(new GH_InstanceDescription("Beam", "Beam", "Represents a list of beams.", "Params", "Architectural objects")) { }

        /// <summary>
        /// Components such as Beam Planes create this parameter for their beam inputs.
        /// </summary>
        public override Guid ComponentGuid { get; } = new Guid("{33D46AF2-35C8-4F9C-A882-C39AD8DFCA54}");

        protected override Bitmap Icon => Properties.Resources.GhVaBeamParam;
    }

}
