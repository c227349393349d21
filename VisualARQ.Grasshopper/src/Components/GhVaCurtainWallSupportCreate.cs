/*
 * Grasshopper component that adds one curtain wall support to the active kernel database. The
 * inputs are split into a basic group (name, type code, profile) and an advanced group (ends flag,
 * the two offsets, profile rotation). These are read by index 0 to 6 in SolveInstance, so the
 * advanced group is expected to come after the basic one. All seven values are written onto the
 * new object in one chain of Set calls. The support's id is output. If any input fails to read,
 * nothing is added and nothing is output.
 */
namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Drawing;
    using System.Windows;
    using global::Grasshopper.Kernel;
    using global::Grasshopper.Kernel.Parameters;
    using Quavevia.Grasshopper;
    using VisualARQ.Grasshopper.Parameters;
    using VisualARQ.Grasshopper.Types;

    public class GhVaCurtainWallSupportCreate : VA_Component
    {
        public GhVaCurtainWallSupportCreate() : base("Curtain Wall Support", "CurtainWallSupport", "Create curtain wall support from atomic inputs.", "VisualARQ", "02.Curtain Wall")
        { }

        public override Guid ComponentGuid => new Guid("{A3FE3677-4F38-40ED-9B7A-2CA1194BC801}");

        public override GH_Exposure Exposure => GH_Exposure.tertiary;

        protected override void RegisterInputParamsBasic(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Support name", GH_ParamAccess.item, "Support");
            pManager.AddIntegerParameter("Type", "T", "Support type\n0=Vertical, 1=Horizontal", GH_ParamAccess.item, (int)GhVaCurtainWallSupportType.Vertical);
            // pManager[1] is the Type integer just added. The named values only label 0 and 1;
            // other integers are not blocked here.
            if (pManager[1] is Param_Integer param)
            {
                param.AddNamedValue("Vertical", (int)GhVaCurtainWallSupportType.Vertical);
                param.AddNamedValue("Horizontal", (int)GhVaCurtainWallSupportType.Horizontal);
            }

            // The profile input has no default and is not optional. Without a wired profile,
            // GetData(2) fails and no support is made.
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Support profile", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallSupportParam(), "Support", "S", "Resulting curtain wall support", GH_ParamAccess.item);
        }

        /// <summary>
        /// The inputs Deconstruct Curtain Wall Support outputs after the profile: applied to the
        /// ends or not, the offsets and the profile rotation, none by default.
        /// </summary>
        protected override void RegisterInputParamsAdvanced(GH_InputParamManager pManager)
        {
            pManager.AddBooleanParameter("Ends", "E", "Apply to the ends", GH_ParamAccess.item, false);
            // Both offsets default to 0.0, which keeps the support unshifted unless values are
            // wired.
            pManager.AddNumberParameter("Longitudinal offset", "Lo", "Support longitudinal offset", GH_ParamAccess.item, 0.0);
            pManager.AddNumberParameter("Transversal offset", "To", "Support transversal offset", GH_ParamAccess.item, 0.0);
            pManager.AddAngleParameter("Profile rotation", "R", "Support profile rotation in radians", GH_ParamAccess.item, 0.0);
        }

        /// <summary>
        /// Makes a support of the name in the document's kernel database; the type code is kept as
        /// given.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            int type = 0;
            VA_Profile profile = null;
            bool ends = false;
            double longitudinalOffset = 0, transversalOffset = 0, rotation = 0;
            // Every input is read before the object is added. So a failed read stops the method
            // without leaving a half-made support in the database.
            if (!DA.GetData(0, ref name) || !DA.GetData(1, ref type) || !DA.GetData(2, ref profile) || !DA.GetData(3, ref ends) ||
                !DA.GetData(4, ref longitudinalOffset) || !DA.GetData(5, ref transversalOffset) || !DA.GetData(6, ref rotation))
                return;
            // The support is added with its name at creation. The other properties are set on the
            // returned object right after.
            Tibo.DbObject support = Tibo.Database.Active.Add("VaDbCurtainWallSupport", null, name);
            // The rotation input is stored under the property name "ProfileRoll". Only the
            // profile's id is stored, not the profile itself.
            support.Set("Type", type).Set("Profile", profile.Id).Set("Ends", ends).Set("LongitudinalOffset", longitudinalOffset)
                .Set("TransversalOffset", transversalOffset).Set("ProfileRoll", rotation);
            DA.SetData(0, new GhVaCurtainWallSupport(support.Id));
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallSupport");
    }
}
