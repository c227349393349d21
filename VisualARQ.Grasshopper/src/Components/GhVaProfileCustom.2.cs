/*
 * Component that takes inputs for a custom profile: a name, an outline curve and a list of void
 * curves. It registers one profile output. Name defaults to "New custom profile". The Curve input
 * has no default. Voids uses list access and holds a default line curve as persistent data.
 */
using System;
using System.Linq;
using System.Drawing;

using Grasshopper.Kernel;
using Rhino.Geometry;
using Rhino.Collections;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

using GHP = Grasshopper.Kernel.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaProfileCustom : VA_Component
    {
        public override Guid ComponentGuid { get { return new Guid("7886a383-a943-4f3b-b2e8-656c7a9d141d"); } }

        public GhVaProfileCustom()
          : base("Custom profile", "CustomProf",
              "Create a custom profile from curve.",
              "VisualARQ", "C.Profile")
        {
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Profile name", GH_ParamAccess.item, "New custom profile");
            pManager.AddCurveParameter("Curve", "C", "Profile curve", GH_ParamAccess.item);

            // Voids uses list access, so one profile can receive any number of void curves in a
            // single solve.
            pManager.AddCurveParameter("Voids", "V", "Profile voids", GH_ParamAccess.list);
            // Index 2 is Voids, added after Name (0) and Curve (1). If the cast does not give a
            // Param_Curve, no default is stored.
            var param = pManager[2] as GHP.Param_Curve;
            if (param != null)
            {
                Point3d pt1 = new Point3d(1.0, 0.0, 0.0);
                Point3d pt0 = new Point3d(0.0, 0.0, 0.0);

                // The default void is a unit line along X, from (0,0,0) to (1,0,0).
                LineCurve baseCurve = new LineCurve(pt0, pt1);
                param.AddPersistentData((object)baseCurve);
            }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Resulting profile", GH_ParamAccess.item);
        }

        protected override Bitmap Icon { get { return Module1.drk("GhVaProfileCustom"); } }
    }
}
