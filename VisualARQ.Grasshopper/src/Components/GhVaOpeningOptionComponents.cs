/*
 * Takes an opening options value and spreads it over seven outputs: style, profile, the three
 * alignment codes, the alignment offset and the elevation. The outputs come in the same order, and
 * use the same integer codes, as the inputs registered by
 * GhVaOpeningOptionCreate.RegisterOptionInputs, so the results can be wired straight back into
 * Opening Options. Elevation is written here directly, and the other outputs are left to a shared
 * helper on the component base.
 */
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;
using System;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaOpeningOptionComponents : VA_Component
    {
        #region Constructor

        public GhVaOpeningOptionComponents()
            : base("Deconstruct Opening Options", "DeOpeningOpts",
                "Deconstruct an opening options into its constituent parts.",
                "VisualARQ", "07.Opening")
        {
        }
        #endregion

        #region Properties
        public override Guid ComponentGuid
            => new Guid("{BDD18DCB-2415-4ACA-A85A-4D170C1F935A}");

        public override GH_Exposure Exposure => GH_Exposure.secondary | GH_Exposure.obscure;
        #endregion

        #region Methods
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaOpeningOptionParam(), "Options", "O", "Opening options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaOpeningStyleParam(), "Style", "S", "Opening style", GH_ParamAccess.item);
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Opening profile", GH_ParamAccess.item);
            // The codes listed in these descriptions are the same ones Opening Options casts to
            // the kernel's alignment enums.
            pManager.AddIntegerParameter("Vertical alignment", "Va", "Opening vertical alignment" +
                "\n0=Bottom, 1=Top", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Horizontal alignment", "Ha", "Opening horizontal alignment" +
                "\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Insertion alignment", "Ia", "Opening insertion alignment" +
                "\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item);
            pManager.AddNumberParameter("Alignment Offset", "Oa", "Insertion alignment offset", GH_ParamAccess.item);
            pManager.AddNumberParameter("Elevation", "E", "Opening elevation", GH_ParamAccess.item);           
        }

        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaOpeningOption option = null;
            // This reads the input with plain GetData rather than a helper. If no data arrives,
            // all seven outputs stay empty.
            if (!DA.GetData(0, ref option))
                return;
            SetOpeningOptionOutputs<GhVaOpeningStyle>(DA, option);
            // Index 6 is Elevation, the last output registered above.
            SetDataNumber(DA, 6, option.elevation());
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaOpeningOptionDecompose");


        #endregion
    }
}
