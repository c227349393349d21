/*
 * Declares two components for curtain wall supports. The first builds a support from a name, a
 * type code (0 vertical, 1 horizontal) and a profile. The second exposes a support as name, type,
 * profile, an ends flag, two offsets and a rotation. The create class adds its inputs in
 * RegisterInputParamsBasic rather than RegisterInputParams, so VA_Component decides when that hook
 * runs.
 */
using System;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;


namespace VisualARQ.Grasshopper.Components
{
    public class GhVaCurtainWallSupportCreate : VA_Component
    {
        public GhVaCurtainWallSupportCreate() : base("Curtain Wall Support", "CurtainWallSupport", "Create curtain wall support from atomic inputs.", "VisualARQ", "02.Curtain Wall")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{A3FE3677-4F38-40ED-9B7A-2CA1194BC801}"); }
        }

        /// <summary>
        /// Input indices are Name 0, Type 1 and Profile 2.
        /// </summary>
        protected override void RegisterInputParamsBasic(GH_InputParamManager pManager)
        {
            //Input - Name 
            pManager.AddTextParameter("Name", "N", "Support name", GH_ParamAccess.item, "Support");

            //Input - Type
            pManager.AddIntegerParameter("Type", "T", "Support type\n0=Vertical, 1=Horizontal", GH_ParamAccess.item, 0);
            // Index 1 is the Type input just added; the null check skips the named values if that
            // slot is not a Param_Integer.
            var typeParam = pManager[1] as Param_Integer;
            if (typeParam != null)
            {
                // Named values give the integer input labelled choices; the registered default 0
                // is Vertical.
                typeParam.AddNamedValue("Vertical", 0);
                typeParam.AddNamedValue("Horizontal", 1);
            }

            //Input - Profile
            pManager.AddParameter(new Parameters.VA_ProfileParam(), "Profile", "P", "Support profile", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            var paramSupport = new Parameters.GhVaCurtainWallSupportParam();
            pManager.AddParameter(paramSupport, "Support", "S", "Resulting curtain wall support", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Properties.Resources.GhVaCurtainWallSupport; }
        }
    }

    /// <summary>
    /// Outputs follow this order: Name 0, Type 1, Profile 2, Ends 3, longitudinal offset 4,
    /// transversal offset 5 and rotation 6.
    /// </summary>
    public class GhVaCurtainWallSupportDecompose : VA_Component
    {
        public GhVaCurtainWallSupportDecompose() : base("Deconstruct Curtain Wall Support", "DeCurtainWallSupport", "Deconstruct a curtain wall support into its constituent parts.", "VisualARQ", "02.Curtain Wall")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{50965080-A0E7-4C07-B22D-F4EF7A68DA43}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaCurtainWallSupportParam(), "Support", "S", "Input curtain wall support", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Support name", GH_ParamAccess.item);
            // Uses the same type codes as the create component's Type input.
            pManager.AddIntegerParameter("Type", "T", "Support type\n0=Vertical, 1=Horizontal", GH_ParamAccess.item);

            //Output - Profile
            pManager.AddParameter(new Parameters.VA_ProfileParam(), "Profile", "P", "Support profile", GH_ParamAccess.item);

            //Output - Ends
            pManager.AddBooleanParameter("Ends", "E", "Apply to the ends", GH_ParamAccess.item);

            //Output - Longitudinal Offset
            pManager.AddNumberParameter("Longitudinal offset", "Lo", "Support longitudinal offset", GH_ParamAccess.item);
            //Output - Transversal Offset
            pManager.AddNumberParameter("Transversal offset", "To", "Support transversal offset", GH_ParamAccess.item);
            //Output - Profile Rotation
            var rotationParam = pManager[pManager.AddNumberParameter("Profile rotation", "R", "Support profile rotation in radians", GH_ParamAccess.item)] as Param_Number;
            // AddNumberParameter returns the index used to fetch this parameter; AngleParameter
            // flags it as an angle, in line with the radians description. The cast is used without
            // a null check.
            rotationParam.AngleParameter = true;
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Properties.Resources.GhVaCurtainWallSupportDecompose; }
        }
    }
}
