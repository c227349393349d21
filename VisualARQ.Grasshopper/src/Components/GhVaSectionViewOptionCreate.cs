/*
 * Builds section view options from a style, a title and two flags. Every input has a default: the
 * empty style, the title AA' and both flags true, so the component solves with nothing connected.
 * The inputs are read in order, and the first one that fails ends the solve with no output.
 * Otherwise a single options value holds the style's id and the other values unchanged.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using System.Linq;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaSectionViewOptionCreate : VA_Component
    {
        public GhVaSectionViewOptionCreate()
          : base
            (
              "Section View Options", "SectViewOpts",
              "Create section view options from atomic inputs.",
              "VisualARQ", "14.Annotation"
            )
        {
        }

        #region Properties
        // precalculated component unique GUID 
        public override Guid ComponentGuid
        {
            get { return new Guid("{56D3F889-2A72-4C7F-AD5B-8D68EF70FB88}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.primary;

        #endregion

        #region Methods
        // input params registration 
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // The empty style is set as persistent data, so it is the value used when nothing is
            // connected; it stands for the default section view style.
            var paramStyle = new GhVaSectionViewStyleParam();
            paramStyle.SetPersistentData(new GhVaSectionViewStyle());

            pManager.AddParameter(paramStyle, "Style", "S", "SectionView style", GH_ParamAccess.item);
            // The title defaults to AA', and projection and auto-update both default to on.
            pManager.AddTextParameter("Title", "T", "SectionView title", GH_ParamAccess.item, "AA'");
            pManager.AddBooleanParameter("Projection", "P", "Show projections", GH_ParamAccess.item, true);
            pManager.AddBooleanParameter("Autoupdate", "A", "SectionView autoupdate", GH_ParamAccess.item, true);

        }

        // output params registration
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSectionViewOptionParam(), "Options", "O", "SectionView options", GH_ParamAccess.item);
        } 

        /// <summary>
        /// The empty style stands for the default one; the title is kept as given.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaSectionViewStyle style = null;
            string title = null;
            // These initial values are only placeholders, replaced by each successful GetData.
            bool projection = true, autoUpdate = true;
            if (!GetDataStyle(DA, 0, ref style) || !DA.GetData(1, ref title) || !DA.GetData(2, ref projection) || !DA.GetData(3, ref autoUpdate))
                return;
            // The options keep only the style's id, not the style value itself.
            SetDataOption(DA, 0, new GhVaSectionViewOption(style.Id, title, projection, autoUpdate));
        }

        protected override System.Drawing.Bitmap Icon { get => Module1.GetResourceBitmap("GhVaSectionViewOptionCreate"); }

        #endregion
    }
}
