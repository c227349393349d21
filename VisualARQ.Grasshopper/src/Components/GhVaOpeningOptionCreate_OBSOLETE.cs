/*
 * Provides a second Opening Options component under its own GUID, identical in name, inputs,
 * defaults and behaviour to GhVaOpeningOptionCreate, whose static RegisterOptionInputs and
 * SolveOption it calls. The hidden exposure keeps it off the toolbar, while Grasshopper can still
 * match its GUID in definitions that already contain it.
 */
using Grasshopper.Kernel;
using System;
using System.Linq;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaOpeningOptionCreate_OBSOLETE : VA_Component
    {
        #region Constructor

        public GhVaOpeningOptionCreate_OBSOLETE()
            : base("Opening Options", "OpeningOpts",
                "Create opening options from atomic inputs.",
                "VisualARQ", "07.Opening")
        {
        }
        #endregion

        #region Properties
        public override Guid ComponentGuid
            => new Guid("{CA405FEA-E214-4DD9-A282-791F0B1CC998}");

        public override GH_Exposure Exposure => GH_Exposure.hidden;
        #endregion

        #region Methods
      
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaOpeningOptionParam(), "Options", "O", "Resulting opening options", GH_ParamAccess.item);
        }

        /// <summary>
        /// The same inputs, with the same defaults, as Opening Options.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            GhVaOpeningOptionCreate.RegisterOptionInputs(pManager);
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            // Passing this lets SolveOption read the inputs and set output 0 on this component
            // through its VA_Component helpers.
            GhVaOpeningOptionCreate.SolveOption(this, DA);
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaOpeningOption");

        #endregion
    }
}
