/*
 * Component that assembles column options from separate inputs: style, profile, alignment,
 * rotation, height, alignment offset, mirroring and insert mark. Every input has a default, so the
 * component has values for all inputs before anything is wired in. The defaults are a new style, a
 * new profile, alignment 4 (Center), rotation 0, height 0, a zero offset, not mirrored, and insert
 * mark 1 (Triangular). The Align and Insert Mark inputs get named values, so users pick labelled
 * choices instead of typing codes.
 */
using System;
using System.Linq;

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
    public class GhVaColumnOptionCreate : VA_Component
    {
        public override Guid ComponentGuid { get { return new Guid("0f268744-477a-4e22-8a92-085e3ad46ec6"); } }

        public GhVaColumnOptionCreate()
          : base("Column Options", "ColumnOpts",
              "Create column options from atomic inputs.",
              "VisualARQ", "04.Column")
        {
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // These locals hold parameters that are configured after creation. pThickness ends up
            // referring to the Insert Mark input.
            GhVaColumnStyleParam pStyle = null; Quavevia.Grasshopper.Param_Enum pType = null;
            VA_ProfileParam pProfile = null;
            GHP.Param_Integer pThickness = null;
            pStyle = new GhVaColumnStyleParam();
            // SetPersistentData gives the Style input a new GhVaColumnStyle as its default.
            pStyle.SetPersistentData(new GhVaColumnStyle());
            pManager.AddParameter(pStyle, "Style", "S", "Column style", GH_ParamAccess.item);

            pProfile = new VA_ProfileParam();
            pProfile.SetPersistentData(new VA_Profile());
            pManager.AddParameter(pProfile, "Profile", "P", "Column profile", GH_ParamAccess.item);

            // The default of 4 selects Center, the middle cell of the 3x3 grid of codes.
            AddEnumParameter(pManager, "Align", "A", "Profile alignment\n" +
                "0=Top Left, 1=Top Middle, 2=Top Right\n" +
                "3=Middle Left, 4=Center, 5=Middle Right\n" +
                "6=Bottom Left, 7=Bottom Middle, 8=Bottom Right", GH_ParamAccess.item, 4);
            // Index 2 is Align because Style (0) and Profile (1) are added before it. If an input
            // were inserted ahead of Align, this lookup would fetch a different parameter. The
            // null check would then skip the named values without any error.
            pType = pManager[2] as Quavevia.Grasshopper.Param_Enum;
            if (pType != null)
            {
                // Each named value pairs a code with a label and an icon key. The codes run row by
                // row from top-left (0) to bottom-right (8).
                pType.AddNamedValue("Top Left", 0, Module1.drk("GhVaColumnAlignTopLeft"));
                pType.AddNamedValue("Top Middle", 1, Module1.drk("GhVaColumnAlignTopCenter"));
                pType.AddNamedValue("Top Right", 2, Module1.drk("GhVaColumnAlignTopRight"));
                pType.AddNamedValue("Middle Left", 3, Module1.drk("GhVaColumnAlignMidleLeft"));
                pType.AddNamedValue("Center", 4, Module1.drk("GhVaColumnAlignMidleCenter"));
                pType.AddNamedValue("Middle Right", 5, Module1.drk("GhVaColumnAlignMidleRight"));
                pType.AddNamedValue("Bottom Left", 6, Module1.drk("GhVaColumnAlignBottomLeft"));
                pType.AddNamedValue("Bottom Middle", 7, Module1.drk("GhVaColumnAlignBottomCenter"));
                pType.AddNamedValue("Bottom Right", 8, Module1.drk("GhVaColumnAlignBottomRight"));
            }

            // The rotation angle defaults to 0.
            pManager.AddAngleParameter("Rotation", "R", "Column rotation in radians", GH_ParamAccess.item, 0.0);

            // A height of 0 means the height comes from the style.
            pManager.AddNumberParameter("Height", "H", "Column height (0=by style)", GH_ParamAccess.item, 0.0);

            Vector3d def_vec = new Vector3d(0.0, 0.0, 0.0);
            pManager.AddVectorParameter("Alignment Offset", "Oa", "Column alignment offset", GH_ParamAccess.item, def_vec);

            pManager.AddBooleanParameter("Profile Mirrored", "Pm", "Column Profile Mirrored", GH_ParamAccess.item, false);

            // Insert Mark defaults to 1, which the named values below label Triangular.
            pManager.AddIntegerParameter("Insert Mark", "Im", "Column Insert Mark\n0=None, 1=Triangular, 2=Circular, 3=Axis", GH_ParamAccess.item, 1);
            // Insert Mark was the last input added, so ParamCount - 1 reaches it wherever it sits.
            // If the cast is not a Param_Integer, the names are skipped.
            pThickness = pManager[pManager.ParamCount - 1] as GHP.Param_Integer;
            if (pThickness != null)
            {
                pThickness.AddNamedValue("None", 0);
                pThickness.AddNamedValue("Triangular", 1);
                pThickness.AddNamedValue("Circular", 2);
                pThickness.AddNamedValue("Axis", 3);
            }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaColumnOptionParam(), "Options", "O", "Resulting column options", GH_ParamAccess.item);
        }

        protected override Bitmap Icon { get { return Module1.drk("GhVaColumnOption"); } }
    }
}
