/*
 * A Grasshopper component takes a curtain wall support apart into its name, type, profile, end
 * flag, two offsets and profile rotation. Each property is read from the support by key and
 * written to the output at a fixed index. The keys and indices in SolveInstance must stay paired
 * with the registration order in RegisterOutputParams.
 */
using VisualARQ.Grasshopper.Types;
using System;
using System.Drawing;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaCurtainWallSupportDecompose : VA_Component
    {
        #region Constructors
       
        public GhVaCurtainWallSupportDecompose()
          : base("Deconstruct Curtain Wall Support", "DeCurtainWallSupport", "Deconstruct a curtain wall support into its constituent parts.", "VisualARQ", "02.Curtain Wall")
        {
        }
        
        #region Properties
        public override Guid ComponentGuid { get => new Guid("{50965080-A0E7-4C07-B22D-F4EF7A68DA43}"); }

        #region Inputs / Outputs
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallSupportParam(), "Support", "S", "Input curtain wall support", GH_ParamAccess.item);
        }
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Support name", GH_ParamAccess.item);
            // The support type is output as an integer code: 0 for vertical, 1 for horizontal.
            pManager.AddIntegerParameter("Type", "T", "Support type\n0=Vertical, 1=Horizontal", GH_ParamAccess.item);
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Support profile", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Ends", "E", "Apply to the ends", GH_ParamAccess.item);
            pManager.AddNumberParameter("Longitudinal offset", "Lo", "Support longitudinal offset", GH_ParamAccess.item);
            pManager.AddNumberParameter("Transversal offset", "To", "Support transversal offset", GH_ParamAccess.item);
            (pManager[pManager.AddNumberParameter("Profile rotation", "R", "Support profile rotation in radians", GH_ParamAccess.item)] as Param_Number).AngleParameter = true;
        }
        #endregion

        #region Exposure
        /// <summary>
        /// Quarternary exposure places it among the other Deconstruct components in the fourth
        /// section.
        /// </summary>
        public override GH_Exposure Exposure { get => GH_Exposure.quarternary; }
        #endregion

        #region Icon
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaCurtainWallSupport support = null;
            // With no support on input 0 the method returns and sets no outputs.
            if (!GetDataComponent(DA, 0, ref support))
                return;
            SetDataString(DA, 0, support.Name);
            // The second argument of Value gives both the type read (int, bool or double) and the
            // value used when none is found.
            DA.SetData(1, support.Value("Type", 0));
            // The profile is read as an object id, with TbDbObjectId.Null as the fallback, and
            // SetDataProfile turns it into the profile output.
            SetDataProfile(DA, 2, support.Value("Profile", TbDbObjectId.Null));
            DA.SetData(3, support.Value("Ends", false));
            SetDataNumber(DA, 4, support.Value("LongitudinalOffset", 0.0));
            SetDataNumber(DA, 5, support.Value("TransversalOffset", 0.0));
            // The kernel property is named ProfileRoll; it feeds the rotation output, which is
            // flagged as an angle.
            SetDataNumber(DA, 6, support.Value("ProfileRoll", 0.0));
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallSupportDecompose");

        #endregion

        #endregion

        #endregion

        #region Methods

        #endregion

        #region Events

        #endregion
    }
}
