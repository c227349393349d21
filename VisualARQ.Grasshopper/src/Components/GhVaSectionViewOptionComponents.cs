/*
 * Splits section view options into their style, title, projection flag and auto-update flag, the
 * reverse of the options create component. One item is read per solve, and a missing input ends
 * the solve with no output. The style id is copied out through a pointer. A null id is output as
 * the empty style, which the create component takes as the default style, so a round trip keeps
 * the default.
 */
using Grasshopper.Kernel;
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaSectionViewOptionComponents : VA_Component
    {
        public GhVaSectionViewOptionComponents()
          : base
            (
              "Deconstruct SectionView Options", "DeSectViewOpts",
              "Deconstruct a section view options into its constituent parts.",
              "VisualARQ", "14.Annotation"
            )
        {
        }

        #region Properties
        // precalculated component unique GUID 
        public override Guid ComponentGuid
        {
            get { return new Guid("{D5C9C2DD-7DD9-4D00-8D79-16BD8BC296B4}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.secondary;

        #endregion

        #region Methods
        // input params registration 
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // Single input, read at index 0 in SolveInstance.
            pManager.AddParameter(new GhVaSectionViewOptionParam(), "Options", "O", "SectionView options", GH_ParamAccess.item);
        }

        // output params registration
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Output indices 0 to 3 registered here must match the indices used by the SetData
            // calls in SolveInstance.
            pManager.AddParameter(new GhVaSectionViewStyleParam(), "Style", "S", "SectionView style", GH_ParamAccess.item);

            pManager.AddTextParameter("Title", "T", "SectionView title", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Projection", "P", "Show projections", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Autoupdate", "A", "SectionView autoupdate", GH_ParamAccess.item);          
        }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaSectionViewOption option = null;
            if (!DA.GetData(0, ref option))
                return;
            // Left unassigned here; styleId writes it through the pointer, which is why
            // SolveInstance is unsafe.
            TbDbObjectId styleId;
            option.styleId(&styleId);
            // A null id becomes the empty style rather than a style bound to a null object.
            SetDataStyle(DA, 0, styleId.IsNull ? new GhVaSectionViewStyle() : new GhVaSectionViewStyle(styleId));
            SetDataString(DA, 1, option.title());
            DA.SetData(2, option.showProjections());
            DA.SetData(3, option.autoUpdate());
        }

        protected override System.Drawing.Bitmap Icon { get => Module1.GetResourceBitmap("GhVaSectionViewOptionDecompose"); }

        #endregion    

    }
}
