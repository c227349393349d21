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

    /// <summary>
    /// Builds a vertical or horizontal support from a name, type and profile.
    /// </summary>
    public class GhVaCurtainWallSupportCreate : VA_Component
    {
        public GhVaCurtainWallSupportCreate() : base("Curtain Wall Support", "CurtainWallSupport", "Create curtain wall support from atomic inputs.", "VisualARQ", "02.Curtain Wall")
        { }

        public override Guid ComponentGuid => new Guid("{A3FE3677-4F38-40ED-9B7A-2CA1194BC801}");

        public override GH_Exposure Exposure => GH_Exposure.tertiary;

        /// <summary>
        /// Inputs go in RegisterInputParamsBasic, not RegisterInputParams, unlike the other
        /// components here.
        /// </summary>
        protected override void RegisterInputParamsBasic(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Support name", GH_ParamAccess.item, "Support");
            // The type is a plain integer whose default is Vertical; 0 and 1 match the
            // description.
            pManager.AddIntegerParameter("Type", "T", "Support type\n0=Vertical, 1=Horizontal", GH_ParamAccess.item, (int)GhVaCurtainWallSupportType.Vertical);
            // Index 1 is the Type input only while Name is registered first.
            if (pManager[1] is Param_Integer param)
            {
                param.AddNamedValue("Vertical", (int)GhVaCurtainWallSupportType.Vertical);
                param.AddNamedValue("Horizontal", (int)GhVaCurtainWallSupportType.Horizontal);
            }

            // Profile has no default here, unlike the frame builder's box profiles.
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Support profile", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallSupportParam(), "Support", "S", "Resulting curtain wall support", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon => Resources.GhVaCurtainWallSupport;
    }
}
