using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Builds a profile from a name, one boundary curve and a list of void curves.
    /// </summary>
    public class GhVaProfileCustom : VA_Component
    {
        #region Constructor

        public GhVaProfileCustom()
            : base("Custom profile", "CustomProf",
                "Create a custom profile from curve.",
                "VisualARQ", "C.Profile")
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Saved definitions find this node by this GUID, so it must stay fixed.
        /// </summary>
        public override Guid ComponentGuid
            => new Guid("{7886A383-A943-4F3B-B2E8-656C7A9D141D}");

        public override GH_Exposure Exposure => GH_Exposure.quarternary;
        #endregion

        #region Methods

        /// <summary>
        /// The pManager[2] lookup depends on Voids being the third input added.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Profile name", GH_ParamAccess.item, "New custom profile");
            pManager.AddCurveParameter("Curve", "C", "Profile curve", GH_ParamAccess.item);
            pManager.AddCurveParameter("Voids", "V", "Profile voids", GH_ParamAccess.list);
            // The "as" cast gives null if index 2 is not a curve parameter, and the check then
            // skips adding the default.
            var paramV = pManager[2] as Param_Curve;
            if (paramV is object)
            {
                paramV.AddPersistentData(new LineCurve(new Point3d(0, 0, 0), new Point3d(1,0,0)));
            }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }

        /// <summary>
        /// Makes the profile in the document's kernel database from the closed planar curve and its
        /// voids, moved together so that the curve lies in the world XY plane centred on the origin.
        /// Voids that are not closed, such as the default line, make no hole; a curve that is not
        /// closed and planar is refused.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            Curve curve = null;
            var voids = new List<Curve>();
            if (!DA.GetData(0, ref name) || !DA.GetData(1, ref curve) || !DA.GetDataList(2, voids))
                return;
            Tibo.DbObject profile;
            Tibo.ErrorStatus status = Tibo.Profiles.MakeCustom(Tibo.Database.Active, name, curve, voids, out profile);
            if (status != Tibo.ErrorStatus.eOk)
            {
                AddVisualARQError(status);
                return;
            }
            SetDataProfile(DA, 0, profile.Id);
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaProfileCustom");

        #endregion
    }
}
