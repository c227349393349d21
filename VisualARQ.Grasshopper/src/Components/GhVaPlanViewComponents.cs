/*
 * Groups three Grasshopper components for VisualARQ plan views. One splits a plan view into insert
 * point, boundary curve, level and options. One builds a new plan view in the active database from
 * those same four inputs. One splits an options value into style, title, depth, scale, two flags
 * and plan type. Creation and the options decomposer read GhVaPlanViewOption through the same
 * accessors, so an options value feeds creation field by field into the new object's properties.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Drawing;
    using global::Grasshopper.Kernel;
    using VisualARQ.Grasshopper;
    using Rhino.Geometry;
    using Quavevia.Grasshopper;
    using TB = Quavevia;
    using VisualARQ.Grasshopper.Parameters;
    using VisualARQ.Grasshopper.Types;

    public class GhVaPlanViewComponents : VA_Component
    {
        public GhVaPlanViewComponents() : base("Deconstruct PlanView", "DePlanView", "Deconstruct a plan view into its constituent parts.", "VisualARQ", "14.Annotation")
        { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{568A1929-FA07-4D80-943F-D50718EEAA3F}"); }
        }

        public override GH_Exposure Exposure
        {
            get { return GH_Exposure.secondary; }
        }

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            var paramPlanView = new VisualARQ.Grasshopper.Parameters.GhVaPlanViewParam();
            pManager.AddParameter(paramPlanView, "PlanView", "V", "Input PlanView", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            pManager.AddPointParameter("Point", "P", "PlanView insert point", GH_ParamAccess.item);
            pManager.AddCurveParameter("Curve", "C", "PlanView boundary curve", GH_ParamAccess.item);
            var paramLevel = new VisualARQ.Grasshopper.Parameters.GhVaLevelParam();
            pManager.AddParameter(paramLevel, "Level", "L", "Reference level", GH_ParamAccess.item);
            var paramOption = new VisualARQ.Grasshopper.Parameters.GhVaPlanViewOptionParam();
            pManager.AddParameter(paramOption, "Options", "O", "PlanView options", GH_ParamAccess.item);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaPlanView view = null;
            // Outputs are set only when a plan view is read; otherwise all four stay empty.
            if (GetDataProduct(DA, 0, ref view))
            {
                // Indices 0 to 3 must follow the order registered in RegisterOutputParams. The
                // level goes through DA.SetData directly, while the other three use helper
                // setters.
                SetDataPoint(DA, 0, view.InsertPoint());
                SetDataCurve(DA, 1, view.BoundaryCurve());
                DA.SetData(2, view.Level());
                SetDataOption(DA, 3, view.Option());
            }
        }

        protected override Bitmap Icon
        {
            get { return Module1.GetResourceBitmap("GhVaPlanViewDecompose"); }
        }
    }

    /// <summary>
    /// Bakes a new plan view object. Its four inputs mirror the outputs of the deconstruct
    /// component, so a deconstructed plan view can be wired back in.
    /// </summary>
    public class GhVaPlanViewCreate : VA_BakeComponent
    {
        public GhVaPlanViewCreate() : base("Plan View", "Plan View", "Create a plan view from boundary curve.", "VisualARQ", "14.Annotation")
        { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{1F8B7469-9FBD-4335-B68C-B900DFE8A64C}" ); }
        }

        public override GH_Exposure Exposure
        {
            get { return GH_Exposure.primary; }
        }

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            // The point input defaults to the world origin, so an unconnected point still lets the
            // component solve.
            var paramPoint = Point3d.Origin;
            pManager.AddPointParameter("Point", "P", "PlanView insert point", GH_ParamAccess.item, paramPoint);
            // The curve and level inputs have no default, so both must be connected or
            // SolveInstance returns at its GetData checks.
            pManager.AddCurveParameter("Curve", "C", "PlanView boundary curve", GH_ParamAccess.item);
            var paramLevel = new VisualARQ.Grasshopper.Parameters.GhVaLevelParam();
            pManager.AddParameter(paramLevel, "Level", "L", "Reference level", GH_ParamAccess.item);
            var paramOption = new VisualARQ.Grasshopper.Parameters.GhVaPlanViewOptionParam();
            // The options input carries a default GhVaPlanViewOption as persistent data.
            // Unconnected options therefore give depth -2, scale 1, auto update off, boundary
            // shown and the Architectural plan type.
            paramOption.AddPersistentData(new GhVaPlanViewOption());
            pManager.AddParameter(paramOption, "Options", "O", "PlanView options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            var pPlanView = new VisualARQ.Grasshopper.Parameters.GhVaPlanViewParam();
            pManager.AddParameter(pPlanView, "PlanView", "P", "Resulting Plan View", GH_ParamAccess.item);
        }
        
        /// <summary>
        /// Makes a plan view of the boundary, cut at the level, at the insert point in the
        /// document's kernel database, set up by the options.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            Point3d point = Point3d.Origin;
            Curve boundary = null;
            GhVaLevel level = null;
            GhVaPlanViewOption option = null;
            // Reads the inputs in order and stops at the first that fails, so nothing is added to
            // the database unless all four are present.
            if (!DA.GetData(0, ref point) || !DA.GetData(1, ref boundary) || !DA.GetData(2, ref level) || !DA.GetData(3, ref option))
                return;
            TbDbObjectId styleId;
            // styleId writes the option's style id through a pointer, which is why the method is
            // marked unsafe.
            option.styleId(&styleId);
            // The object is added to the database before its style is set. ErasedOnError then
            // receives both the object and the status from setStyle, and when it returns true no
            // property is written and no output is set.
            Tibo.DbObject view = Tibo.Database.Active.Add("VaDbPlanView");
            Tibo.ErrorStatus status = Module1.VaDbProduct_setStyle((VaDbProduct*)view.Pointer, styleId);
            if (ErasedOnError(view, status))
                return;
            // The boundary is duplicated, so the stored curve is a separate copy of the input
            // curve. The level is stored by its Id, not as the wrapper.
            view.Set("InsertPoint", point).Set("BoundaryCurve", boundary.DuplicateCurve()).Set("Level", level.Id);
            // Each Set returns the object, so the calls chain. The six option values are written
            // as read, so default options give depth -2, scale 1 and the default title string.
            view.Set("Title", option.title()).Set("Depth", option.depth()).Set("Scale", option.scale()).Set("AutoUpdate", option.autoUpdate()).Set("ShowBoundary", option.showBoundary()).Set("PlanType", option.planType());
            // The new object's Id is sent to the output only after every property has been
            // written.
            SetDataProduct(DA, 0, view.Id);
        }

        protected override Bitmap Icon
        {
            get { return Module1.GetResourceBitmap("GhVaPlanViewCreate"); }
        }
    }

    /// <summary>
    /// Splits a GhVaPlanViewOption into its seven fields. Output indices 0 to 6 follow the
    /// registration order.
    /// </summary>
    public class GhVaPlanViewOptionComponents : VA_Component
    {
        public GhVaPlanViewOptionComponents() : base("Deconstruct PlanView Options", "DePlanViewOpts", "Deconstruct a plan view options into its constituent parts.", "VisualARQ", "14.Annotation")
        { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{656BCFFF-4F1A-4E46-87EC-3C0551DC720D}"); }
        }

        public override GH_Exposure Exposure
        {
            get { return GH_Exposure.secondary; }
        }

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            var paramOption = new VisualARQ.Grasshopper.Parameters.GhVaPlanViewOptionParam();
            pManager.AddParameter(paramOption, "Options", "O", "PlanView options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            var paramStyle = new VisualARQ.Grasshopper.Parameters.GhVaPlanViewStyleParam();
            pManager.AddParameter(paramStyle, "Style", "S", "PlanView style", GH_ParamAccess.item);
            pManager.AddTextParameter("Title", "T", "PlanView title",  GH_ParamAccess.item);
            pManager.AddNumberParameter("Depth", "D", "PlanView depth", GH_ParamAccess.item);
            pManager.AddNumberParameter("Scale", "S", "PlanView scale", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Update", "U", "Enable autoupdate", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Boundary", "B", "Show boundary", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Plan type", "P", "Plan type", GH_ParamAccess.item);
        }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaPlanViewOption option = null;
            if (!DA.GetData(0, ref option))
                return;
            TbDbObjectId styleId;
            option.styleId(&styleId);
            // A null style id yields an empty GhVaPlanViewStyle rather than one built from a null
            // id, so options with no style still produce a style output.
            SetDataStyle(DA, 0, styleId.IsNull ? new GhVaPlanViewStyle() : new GhVaPlanViewStyle(styleId));
            SetDataString(DA, 1, option.title());
            SetDataNumber(DA, 2, option.depth());
            SetDataNumber(DA, 3, option.scale());
            DA.SetData(4, option.autoUpdate());
            DA.SetData(5, option.showBoundary());
            // The plan type enum is cast to int to match the integer output parameter.
            DA.SetData(6, (int)option.planType());
        }

        protected override Bitmap Icon
        {
            get { return Module1.GetResourceBitmap("GhVaPlanViewOptionDecompose"); }
        }
    }
}
