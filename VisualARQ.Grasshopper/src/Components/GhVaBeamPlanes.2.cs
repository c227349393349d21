/*
 * Declares a Grasshopper component that takes one beam and an "End Cuts" flag, and exposes the
 * beam's start and end planes as two plane outputs. The class holds only its parameter
 * registration, its identifying GUID and its icon.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Quavevia.Grasshopper;
using Tbgh;
using Grasshopper.Kernel.Types;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaBeamPlanes : VA_Component
    {
        public GhVaBeamPlanes() : base("Beam Planes", "DeBeamPlane", "Deconstruct a beam into its planes.", "VisualARQ",
            "03.Beam") { }

        /// <summary>
        /// Grasshopper matches saved definitions to this component by this GUID, so changing it
        /// breaks existing files that use the component.
        /// </summary>
        public override Guid ComponentGuid { get; } = new Guid("{DDFB12EB-8107-454B-99AE-2666480DBC10}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaBeamParam(), "Beam", "B", "Input beam", GH_ParamAccess.item);
            // Defaults to true, so joints are included when nothing is wired in.
            pManager.AddBooleanParameter("End Cuts", "Ec", "Include joints", GH_ParamAccess.item, true);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddPlaneParameter("Plane", "Sp", "Beam start plane", GH_ParamAccess.item);
            pManager.AddPlaneParameter("Plane", "Ep", "Beam end plane", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Properties.Resources.GhVaBeamPlanes;
    }
}
