/*
 * Declares the component that breaks column options into eight item outputs: style, profile,
 * alignment code, rotation, height, alignment offset, mirroring flag and insert mark. Outputs are
 * indexed 0 to 7 in the order they are added here. The integer codes in the Align and Insert Mark
 * descriptions are the same ones the Column Options component offers, so the two components
 * describe one value from both directions.
 */
using System;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Rhino.Geometry;
using Rhino.Collections;
using Quavevia.Grasshopper;
using System.Drawing;

using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;

using GHP = Grasshopper.Kernel.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaColumnOptionComponents : VA_Component
    {
        public override Guid ComponentGuid { get { return new Guid("86e006cd-8e99-4a3c-a534-677584349905"); } }

        public GhVaColumnOptionComponents()
          : base("Deconstruct Column Options", "DeColumnOpts",
              "Deconstruct a column options into its constituent parts.",
              "VisualARQ", "04.Column")
        {
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaColumnOptionParam(), "Options", "O", "Column options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaColumnStyleParam(), "Style", "S", "Column style", GH_ParamAccess.item);

            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Column profile", GH_ParamAccess.item);
            // Align is a plain integer from 0 to 8 that reads the 3x3 grid row by row. For
            // example, 5 is the middle row, right column.
            pManager.AddIntegerParameter("Align", "A", "Profile alignment\n" +
                "0=Top Left, 1=Top Middle, 2=Top Right\n" +
                "3=Middle Left, 4=Center, 5=Middle Right\n" +
                "6=Bottom Left, 7=Bottom Middle, 8=Bottom Right", GH_ParamAccess.item);

            // AddNumberParameter returns the new parameter's index, and indexing pManager with it
            // fetches that parameter so it can be configured further.
            GHP.Param_Number param = pManager[pManager.AddNumberParameter("Rotation", "R", "Column rotation in radians", GH_ParamAccess.item)] as GHP.Param_Number;
            // Marking the number as an angle lets Grasshopper treat the value as an angle in
            // radians.
            param.AngleParameter = true;

            // A height of 0 means the style's own height applies, so 0 is a valid output and not a
            // missing value.
            pManager.AddNumberParameter("Height", "H", "Column height (0=by style)", GH_ParamAccess.item);

            pManager.AddVectorParameter("Alignment Offset", "Oa", "Column alignment offset", GH_ParamAccess.item);

            pManager.AddBooleanParameter("Profile Mirrored", "Pm", "Column Profile Mirrored", GH_ParamAccess.item);
            // Insert Mark codes: 0 none, 1 triangular, 2 circular, 3 axis.
            pManager.AddIntegerParameter("Insert Mark", "Im", "Column Insert Mark\n0=None, 1=Triangular, 2=Circular, 3=Axis", GH_ParamAccess.item);
        }

        protected override Bitmap Icon { get { return Module1.drk("GhVaColumnOptionDecompose"); } }
    }
}
