/*
 * Defines a parameter option that holds a category, an integer type and a description, plus two
 * hidden Grasshopper parameters that carry hatch options and parameter options. A
 * TB_ParameterOption is copied from those three values and reports no style class. Each parameter
 * loads its icon from the embedded resources by name. The hatch parameter accepts a prompt without
 * changing the value, while the parameter-option one cancels it.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Quavevia.Grasshopper
{
    public partial class TB_ParameterOption : TB_Option
    {
        /// <param name="pCategory">Category.</param>
        /// <param name="type">Type (as integer).</param>
        /// <param name="pDescription">Description.</param>
        public TB_ParameterOption(string pCategory, int type, string pDescription)
        {
            mpCategory = pCategory;
            mType = type;
            mpDescription = pDescription;
        }

        public TB_ParameterOption()
        {
            mpCategory = "General";
            mType = 0;
            mpDescription = "";
        }

        /// <inheritdoc />
        public override unsafe TbRxClass* StyleClass()
        {
            return null;
        }

        /// <summary>
        /// Builds the copy from category, type and description alone, so the style id held by the
        /// base class is not passed to the copy.
        /// </summary>
        public override IGH_Goo Duplicate()
        {
            return new TB_ParameterOption(mpCategory, mType, mpDescription);
        }

        public override string TypeName
        {
            get
            {
                return "Parameter Options";
            }
        }

        /// <summary>
        /// Returns the same text as TypeName, so the value is displayed by its type rather than by
        /// its category or description.
        /// </summary>
        public override string ToString()
        {
            return "Parameter Options";
        }

        /// <summary>
        ///   Gets the parameter category.
        /// </summary>
        public string category()
        {
            return mpCategory;
        }

        /// <summary>
        ///   Gets the parameter type.
        /// </summary>
        public int type()
        {
            return mType;
        }

        /// <summary>
        ///   Gets the parameter description.
        /// </summary>
        public string description()
        {
            return mpDescription;
        }
    }

    public class TB_HatchOptionParam : TB_PersistentParam<Types.TB_HatchOption>
    {
        /// <inheritdoc />
        public TB_HatchOptionParam()
          : base(new GH_InstanceDescription("Hatch Options", "HatchOpts", "Represents a list of hatch options", "Params", "Geometry"), false)
        {
        }

        public override Guid ComponentGuid
        {
            get
            {
                // Grasshopper uses this fixed GUID to match the parameter in saved definitions, so
                // changing it stops existing files from finding it.
                return new Guid("{B90854F6-3847-43B4-BE70-FAA014D3E4C6}");
            }
        }
        public override GH_Exposure Exposure
        {
            get
            {
                // Hidden exposure keeps the parameter off the toolbar while components can still
                // use it.
                return GH_Exposure.hidden;
            }
        }

        /// <summary>
        /// Accepts without touching value, so a request to set one hatch option hands back whatever
        /// the caller passed in.
        /// </summary>
        protected override GH_GetterResult Prompt_Singular(ref Types.TB_HatchOption value)
        {
            return GH_GetterResult.accept;
        }

        protected override GH_GetterResult Prompt_Plural(ref List<Types.TB_HatchOption> values)
        {
            return GH_GetterResult.accept;
        }

        protected override Bitmap Icon
        {
            get
            {
                string name = "HatchOptionParam";
                // Looks the bitmap up by name in the resource set; GetObject returns null when
                // nothing is stored under that name, and the cast then yields null.
                return (Bitmap)Resources.ResourceManager.GetObject(name);
            }
        }
    }

    public class TB_ParameterOptionParam : TB_PersistentParam<TB_ParameterOption>
    {
        /// <inheritdoc />
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{A62F0262-A922-4C99-9495-439BE3AABEFC}");
            }
        }
        public override GH_Exposure Exposure
        {
            get
            {
                return GH_Exposure.hidden;
            }
        }
        /// <summary>
        /// Cancelling means the user cannot pick a single parameter option by hand from the canvas;
        /// the plural prompt below behaves the same way.
        /// </summary>
        protected override GH_GetterResult Prompt_Singular(ref TB_ParameterOption value)
        {
            return GH_GetterResult.cancel;
        }

        protected override GH_GetterResult Prompt_Plural(ref List<TB_ParameterOption> values)
        {
            return GH_GetterResult.cancel;
        }

        protected override Bitmap Icon
        {
            get
            {
                string name = "ParameterOptionParam";
                return (Bitmap)Resources.ResourceManager.GetObject(name);
            }
        }
    }
}
