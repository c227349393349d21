using Grasshopper.Kernel;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Splits a profile into its name, surface and curves.
    /// </summary>
    public class GhVaProfileDecompose : VA_Component
    {
        #region Constructor

        public GhVaProfileDecompose()
            : base("Decompose Profile", "DeProf",
                "Deconstruct a profile into its constituent curves.",
                "VisualARQ", "C.Profile")
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Saved definitions find this node by this GUID, so it must stay fixed.
        /// </summary>
        public override Guid ComponentGuid
            => new Guid("{A79D3D00-F2C4-4232-B0C4-347EA67709F1}");

        public override GH_Exposure Exposure => GH_Exposure.quinary;
        #endregion

        #region Methods

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Input profile", GH_ParamAccess.item);
        }

        /// <summary>
        /// Output indices are 0 = Name, 1 = Surface, 2 = Curves in the order they are added.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Profile name", GH_ParamAccess.item);
            pManager.AddSurfaceParameter("Surface", "S", "Profile surface", GH_ParamAccess.item);
            pManager.AddCurveParameter("Curves", "C", "Profile curves", GH_ParamAccess.list);
        }

        /// <summary>
        /// Outputs the profile's name, the planar surface bounded by its outline with its holes cut
        /// out, and its outline followed by the curves of its holes. A profile without an outline,
        /// such as the one that stands for the style's own profile, gives a warning.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            VA_Profile profile = null;
            if (!DA.GetData(0, ref profile))
                return;
            Curve outline = profile.Outline();
            if (outline == null)
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, "The profile has no outline");
                return;
            }
            SetDataString(DA, 0, profile.Name);
            SetDataSurface(DA, 1, profile.Surface());
            var curves = new List<Curve> { outline };
            curves.AddRange(profile.Voids());
            SetDataCurveList(DA, 2, curves);
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaProfileDecompose");

        #endregion
    }
}
