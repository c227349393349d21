using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Drawing;
using Quavevia;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Provides an <see cref="IGH_Param"/> wrapper for <see cref="GhVaCurveGuide"/>.
    /// </summary>
    public class GhVaCurveGuideParam : GhVaProductParamT<GhVaCurveGuide>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GhVaCurveGuideParam"/> class.
        /// </summary>
        public GhVaCurveGuideParam()
          : base(new GH_InstanceDescription("Guide", "guide", "Represents a list of guides.", "Params", "Architectural objects"))
        {
        }

        /// <summary>
        /// Gets the unique ID for this component.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{20A75032-71C6-4380-AB93-8CDF7C073FD9}");

        /// <summary>
        /// Gets the exposure of the parameter.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.primary;

        /// <summary>
        /// Runs a prompt that should collect exactly one instance of T.
        /// </summary>
        /// <param name="value">The data value.</param>
        /// <returns>Success or failure.</returns>
        protected override unsafe GH_GetterResult Prompt_Singular(ref GhVaCurveGuide value)
        {
            // Limits the picker to guide objects, so the user can reference one guide from the
            // document.
            TbRxClass* tbRxClass = Module1.GetCurveGuideClass();
            return GhVaProductParamT<GhVaCurveGuide>.Get_ObjectSingular("Guide object to reference", tbRxClass, ref value);
        }

        /// <summary>
        /// Runs a prompt that should collect zero or more instances of T.
        /// </summary>
        /// <param name="values">The data values.</param>
        /// <returns>Success or failure.</returns>
        protected override unsafe GH_GetterResult Prompt_Plural(ref List<GhVaCurveGuide> values)
        {
            // Uses the same class filter as the single pick, so only guides can be referenced.
            TbRxClass* tbRxClass = Module1.GetCurveGuideClass();
            return GhVaProductParamT<GhVaCurveGuide>.Get_ObjectPlural("Guide objects to reference", tbRxClass, ref values);
        }

        /// <summary>
        /// Gets the parameter icon.
        /// </summary>
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurveGuideParam");
    }
}
