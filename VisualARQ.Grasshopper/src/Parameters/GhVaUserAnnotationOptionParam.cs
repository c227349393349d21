/*
 * Parameter that carries annotation options values between components. It is hidden from the
 * toolbar and has no category or subcategory, so it appears only as an input or output of other
 * components. Values cannot be picked in Rhino, because both prompts return cancel; options come
 * only from persistent data or from wires.
 */
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using Svg;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using TbDb;
using VisualARQ.Grasshopper.Types;
namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Component that represents a user annotation option Grasshopper type
    /// </summary>
    public class GhVaUserAnnotationOptionParam : Quavevia.Grasshopper.TB_PersistentParam<GhVaUserAnnotationOption>
    {
        /// <summary>
        /// The null category and subcategory, together with the hidden exposure, keep this
        /// parameter off the toolbar; the trailing false is passed to the base unchanged.
        /// </summary>
        public GhVaUserAnnotationOptionParam() : base(new GH_InstanceDescription("AnnotationOpts", "AnnotationOpts", "Annotation Options", null, null), false) { }

        #region Properties
        // precalculated component unique GUID 
        public override Guid ComponentGuid
        {
            get { return new Guid("{56F2366F-317A-44E2-8E7C-882824DD1531}"); }
        }

        // Don't show this component in Grasshopper toolbar
        public override GH_Exposure Exposure => GH_Exposure.hidden;

        // Icon for the component in Grasshopper toolbar
        protected override System.Drawing.Bitmap Icon { get => Module1.GetResourceBitmap("GhVaUserAnnotationOptionParam"); }
        #endregion

        #region methods
        protected override GH_GetterResult Prompt_Singular(ref GhVaUserAnnotationOption value)
        {
            // Cancel, because options are plain values and not objects in the document that could
            // be referenced.
            return GH_GetterResult.cancel;
        }

        protected override GH_GetterResult Prompt_Plural(ref List<GhVaUserAnnotationOption> values)
        {
            // Same for the list prompt, so no list of options can be picked either.
            return GH_GetterResult.cancel;
        }
        #endregion
    }  
}
