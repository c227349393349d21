/*
 * Two Grasshopper components that split one roof into its boundary curve, its options and its
 * surfaces. They share display name, nickname, category and icon, and differ in the order of their
 * outputs and in their GUIDs. Each SolveInstance reads the roof at input 0 and returns at once if
 * that read fails, leaving every output unset. After a successful read, the curve is set only when
 * BaseCurve returns non-null, the surfaces only when GetBaseSurfaces reports true, and the options
 * in every case.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    using global::Grasshopper.Kernel;

    using Rhino.Geometry;

    using VisualARQ.Grasshopper.Parameters;
    using VisualARQ.Grasshopper.Types;

    /// <summary>
    /// Outputs are ordered Curve, Options, Surface, so SolveInstance writes the curve to index 0,
    /// the options to 1 and the surfaces to 2.
    /// </summary>
    public class GhVaRoofComponents_OBSOLETE : VA_Component
    {
        public GhVaRoofComponents_OBSOLETE() : base("Deconstruct Roof", "DeRoof",
            "Deconstruct a roof into its constituent parts.", "VisualARQ", "11.Roof") { }

        /// <summary>
        /// Grasshopper uses this GUID to match saved component instances to this class, so changing
        /// it breaks that match; it must also differ from the GUID of GhVaRoofComponents.
        /// </summary>
        public override Guid ComponentGuid
            => new Guid("{6FF94EAE-BA7B-45CE-BCF4-9C58B5684C02}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofParam(), "Roof", "R", "Input roof", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddCurveParameter("Curve", "C", "Boundary curve", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaRoofOptionParam(), "Options", "O", "Roof options", GH_ParamAccess.item);
            pManager.AddSurfaceParameter("Surface", "S", "Roof surface", GH_ParamAccess.list);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaRoof gh_roof = null;
            Curve baseCurve = null;
            List<Brep> baseList = null;

            gh_roof = null;
            if (!GetDataProduct(DA, 0, out gh_roof))
                return;

            baseCurve = gh_roof.BaseCurve();
            // A null curve leaves output 0 empty rather than sending null downstream.
            if (baseCurve != null)
                SetDataCurve(DA, 0, baseCurve);

            SetDataOption(DA, 1, gh_roof.Option());

            baseList = null;
            // The list is passed on only when GetBaseSurfaces reports success; otherwise the
            // surface output stays empty.
            if (gh_roof.GetBaseSurfaces(out baseList))
                SetDataSurfaceList(DA, 2, baseList);

            return;
        }

        protected override Bitmap Icon => Properties.Resources.GhVaRoofDecompose;
    }

    /// <summary>
    /// Same decomposition with Surface at index 0, Curve at 1 and Options at 2; the SetData indices
    /// in SolveInstance follow this order, so reordering the registrations means changing those
    /// indices too.
    /// </summary>
    public class GhVaRoofComponents : VA_Component
    {
        public GhVaRoofComponents() : base("Deconstruct Roof", "DeRoof",
            "Deconstruct a roof into its constituent parts.", "VisualARQ", "11.Roof") { }

        public override Guid ComponentGuid
            => new Guid("{668DBEEF-A815-4F2E-BC84-965BEBB5DF4B}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofParam(), "Roof", "R", "Input roof", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddSurfaceParameter("Surface", "S", "Roof surface", GH_ParamAccess.list);
            pManager.AddCurveParameter("Curve", "C", "Boundary curve", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaRoofOptionParam(), "Options", "O", "Roof options", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaRoof gh_roof = null;
            Curve baseCurve = null;
            List<Brep> baseList = null;

            gh_roof = null;
            if (!GetDataProduct(DA, 0, out gh_roof))
                return;

            baseList = null;
            if (gh_roof.GetBaseSurfaces(out baseList))
                SetDataSurfaceList(DA, 0, baseList);

            baseCurve = gh_roof.BaseCurve();
            if (baseCurve != null)
                SetDataCurve(DA, 1, baseCurve);

            SetDataOption(DA, 2, gh_roof.Option());

            return;
        }

        protected override Bitmap Icon => Properties.Resources.GhVaRoofDecompose;
    }
}
