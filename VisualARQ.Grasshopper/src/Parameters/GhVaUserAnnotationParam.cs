/*
 * Parameter that carries annotation objects and lets the user reference them from the Rhino
 * document. Both prompts ask the kernel for the annotation class and pass it to the base class's
 * object getters, together with the prompt text, to take one object or many. Everything else about
 * the values comes from the product parameter base.
 */
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using TbDb;
using Svg;
using System.Drawing.Text;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Component that represents a user annotation Grasshopper type
    /// </summary>
    public class GhVaUserAnnotationParam : GhVaProductParamT<GhVaUserAnnotation>
    {
        public GhVaUserAnnotationParam()
          : base(new GH_InstanceDescription("Annotation", "Annotation", "Represents a list of annotations.", "Params", "Architectural objects"))
        { }

        #region Properties
        // precalculated component unique GUID 
        public override Guid ComponentGuid
        {
            // Fixed identity that Grasshopper uses to match saved definitions to this parameter.
            get { return new Guid("{F8CB3952-E7A0-4DC3-8839-05618DA0904D}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.primary;

        // Icon for the component in Grasshopper toolbar
        protected override System.Drawing.Bitmap Icon { get => Module1.GetResourceBitmap("GhVaUserAnnotationParam"); }
        #endregion

        #region methods
        protected override unsafe GH_GetterResult Prompt_Singular(ref GhVaUserAnnotation value)
        {
            TbRxClass* type;
            // The annotation class is what the getter receives as the type of object to reference.
            type = Module1.vadbGetUserAnnotationClass();
            // The getter's result is returned unchanged, so a cancelled pick stays cancelled.
            return Get_ObjectSingular("Annotation object to reference",
                                      type,
                                      ref value);
        }

        protected override unsafe GH_GetterResult Prompt_Plural(ref List<GhVaUserAnnotation> values)
        {
            TbRxClass* type;
            // Same class as for the single pick; the list is filled through the ref argument.
            type = Module1.vadbGetUserAnnotationClass();
            return Get_ObjectPlural("Annotation objects to reference",
                                    type,
                                    ref values);
        }
        #endregion

    }
}
