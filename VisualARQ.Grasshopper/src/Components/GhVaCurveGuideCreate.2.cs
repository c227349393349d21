/*
 * Declares the inputs and output of the component that turns a planar curve and guide options into
 * a guide. Input 0 is the curve, input 1 is the options, and the single output carries the
 * resulting guide.
 */
using System;
using System.Linq;
using TbIo = TbGh21.TbIo;
using VisualArq = TbGh21.VisualArq;
using Grasshopper.Kernel;
using System.Runtime.InteropServices;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Represents the Create Guide component.
    /// </summary>
    public class GhVaCurveGuideCreate : VA_BakeComponent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurveGuideCreate" /> class.
        /// </summary>
        public GhVaCurveGuideCreate() : base("Guide", "Guide", "Create a guide from a planar curve.", "VisualARQ", "14.Annotation") {
        }

        /// <summary>
        /// Saved definitions refer to this fixed identity of the component type, so the value must
        /// not change.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                Guid result = new Guid("{6D092F63-BB9D-4027-892C-519232D0D17F}");
                return result;
            }
        }
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            GhVaCurveGuideOptionParam optsParam = null;
            pManager.AddCurveParameter("Curve", "C", "Guide planar curve", GH_ParamAccess.item);
            // Index 0 is the curve parameter just added, so this lookup must stay right after it
            // and before any other input is registered.
            var param = pManager[0];
            SetDefaultPathCurve(param);
            pManager.AddParameter(optsParam = new GhVaCurveGuideOptionParam(), "Options", "O", "Guide options", GH_ParamAccess.item);
            // Seeds the options input with an option built by the parameterless constructor, so
            // the component has options to use when nothing is connected.
            optsParam.AddPersistentData(new GhVaCurveGuideOption());
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurveGuideParam(), "Guide", "G", "Resulting guide",GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get
            {
                return VisualARQ.Grasshopper.Resources1.GhVaCurveGuideCreate;
            }
        }
    }
        
}
