/*
 * Bakeable component that builds a column from a position plane and column options. Both inputs
 * have defaults: the world XY plane and a new GhVaColumnOption stored as persistent data. This
 * lets the component supply values when nothing is wired in. Its single output carries the
 * resulting column as a GhVaColumnParam item.
 */
using System;
using System.Linq;

using Grasshopper.Kernel;
using Rhino.Geometry;
using Rhino.Collections;
using Quavevia.Grasshopper;
using System.Drawing;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

using GHP = Grasshopper.Kernel.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaColumnCreate : VA_BakeComponent
    {
        public override Guid ComponentGuid { get { return new Guid("ef23a840-f96a-41a2-b60f-d1611554ac2b"); } }

        public GhVaColumnCreate()
          : base("Column", "Column",
              "Create a column from point.",
              "VisualARQ", "04.Column")
        {
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            Plane def_pln = Plane.WorldXY;
            pManager.AddPlaneParameter("Position", "P", "Column position plane", GH_ParamAccess.item, def_pln);

            GhVaColumnOptionParam pOpt = new GhVaColumnOptionParam();
            // Storing a default-constructed option as persistent data gives the Options input a
            // value when no wire is connected.
            pOpt.AddPersistentData(new GhVaColumnOption());
            pManager.AddParameter(pOpt, "Options", "O", "Column options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaColumnParam(), "Column", "C", "Resulting column", GH_ParamAccess.item);
        }

        protected override Bitmap Icon { get { return Module1.drk("GhVaColumnCreate"); } }
    }
}
