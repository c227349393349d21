/*
 * Builds an older door options creation component. Its inputs match the current one up to
 * Aperture, then add Elevation and end with Max Aperture, with no Cut Depth input. Style and
 * profile get default objects as persistent data, the three alignment inputs are enum parameters
 * with named, iconed choices, and opening side is an integer input named Left and Right. Each
 * choice list is attached by reading the parameter back from the manager at a fixed position right
 * after adding it, so those positions depend on the exact registration order. Name, nickname and
 * category equal those of the current component; only the GUID differs.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using System;
using System.Drawing;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaDoorOptionCreate_OBSOLETE : VA_Component
    {
        #region Constructors

        public GhVaDoorOptionCreate_OBSOLETE() : base("Door Options", "DoorOpts", "Create door options from atomic inputs.", "VisualARQ", "05.Door") { }

        #endregion

        #region Override methods

        /// <summary>
        /// This GUID ties saved definitions to this layout, with Elevation at index 8 and Max
        /// Aperture at index 9; changing it would detach them.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{C53A6B8A-FB3D-49CF-BDB4-236F094B02DF}");

        #endregion

        #region Input and output

        /// <summary>
        /// Each field holds the input fetched back after registration, or null when the parameter
        /// at that position was not a Param_Enum.
        /// </summary>
        Param_Enum alignVerticalParam; //Bottom, Top
        Param_Enum alignHorizontalParam; //Left, Center, Right
        Param_Enum alignInsertionParam; //Interior, Center, Exterior
        Param_Integer openingSideParam; //Left, Right

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            GhVaDoorStyleParam styleParam = null;
            VA_ProfileParam profileParam = null;
            alignVerticalParam = null;
            alignHorizontalParam = null;
            alignInsertionParam = null;
            openingSideParam = null;

            styleParam = new GhVaDoorStyleParam();
            // With this persistent data, an unwired Style input falls back to a new door style
            // object instead of having no value.
            styleParam.SetPersistentData(new GhVaDoorStyle());
            pManager.AddParameter(styleParam, "Style", "S", "Door style", GH_ParamAccess.item);

            profileParam = new VA_ProfileParam();
            profileParam.SetPersistentData(new VA_Profile());
            pManager.AddParameter(profileParam, "Profile", "P", "Door profile", GH_ParamAccess.item);

            AddEnumParameter(pManager, "Vertical alignment", "Va", "Door vertical alignment\n0=Bottom, 1=Top", GH_ParamAccess.item, 0);
            // Index 2 is correct only because Style and Profile were added first. A null result
            // just skips the named values.
            alignVerticalParam = pManager[2] as Param_Enum;
            if (alignVerticalParam != null)
            {
                Bitmap iconAlignVerticalBottom = Module1.drk("GhVaOpeningAlignVerBottom");
                string valueAlignVerticalBottom = "Bottom";
                // The integer behind each name comes from VA_OpeningAlignVer, so the codes in the
                // description must agree with that enum.
                alignVerticalParam.AddNamedValue(valueAlignVerticalBottom, (int)VA_OpeningAlignVer.Bottom, iconAlignVerticalBottom);

                Bitmap iconAlignVerticalTop = Module1.drk("GhVaOpeningAlignVerTop");
                string valueAlignVerticalTop = "Top";
                alignVerticalParam.AddNamedValue(valueAlignVerticalTop, (int)VA_OpeningAlignVer.Top, iconAlignVerticalTop);
            }

            // By the description's code list the default 1 is Center, and insertion alignment also
            // defaults to 1.
            AddEnumParameter(pManager, "Horizontal alignment", "Ha", "Door horizontal alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item, 1);
            alignHorizontalParam = pManager[3] as Param_Enum;
            if (alignHorizontalParam != null)
            {
                Bitmap iconAlignHorizontalLeft = Module1.drk("GhVaOpeningAlignHorLeft");
                string valueAlignHorizontalLeft = "Left";
                alignHorizontalParam.AddNamedValue(valueAlignHorizontalLeft, (int)VA_OpeningAlignHor.Left, iconAlignHorizontalLeft);

                Bitmap iconAlignHorizontalCenter = Module1.drk("GhVaOpeningAlignHorCenter");
                string valueAlignHorizontalCenter = "Center";
                alignHorizontalParam.AddNamedValue(valueAlignHorizontalCenter, (int)VA_OpeningAlignHor.Center, iconAlignHorizontalCenter);

                Bitmap iconAlignHorizontalRight = Module1.drk("GhVaOpeningAlignHorRight");
                string valueAlignHorizontalRight = "Right";
                alignHorizontalParam.AddNamedValue(valueAlignHorizontalRight, (int)VA_OpeningAlignHor.Right, iconAlignHorizontalRight);
            }

            AddEnumParameter(pManager, "Insertion alignment", "Ia", "Door insertion alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item, 1);
            alignInsertionParam = pManager[4] as Param_Enum;
            if (alignInsertionParam != null)
            {
                Bitmap iconAlignInteriorInterior = Module1.drk("GhVaOpeningAlignInsertInterior");
                string valueAlignInteriorInterior = "Interior";
                alignInsertionParam.AddNamedValue(valueAlignInteriorInterior, (int)VA_OpeningAlignInsert.Interior, iconAlignInteriorInterior);

                Bitmap iconAlignInteriorCenter = Module1.drk("GhVaOpeningAlignInsertCenter");
                string valueAlignInteriorCenter = "Center";
                alignInsertionParam.AddNamedValue(valueAlignInteriorCenter, (int)VA_OpeningAlignInsert.Center, iconAlignInteriorCenter);

                Bitmap iconAlignInteriorExterior = Module1.drk("GhVaOpeningAlignInsertExterior");
                string valueAlignInteriorExterior = "Exterior";
                alignInsertionParam.AddNamedValue(valueAlignInteriorExterior, (int)VA_OpeningAlignInsert.Exterior, iconAlignInteriorExterior);
            }

            pManager.AddNumberParameter("Alignment Offset", "Oa", "Insertion alignment offset", GH_ParamAccess.item, 0);

            pManager.AddIntegerParameter("Opening Side", "Os", "Door opening side\n0=Left, 1=Right", GH_ParamAccess.item, 0);
            // Index 6 holds only while Alignment Offset remains the single input between insertion
            // alignment and opening side.
            openingSideParam = pManager[6] as Param_Integer;
            if (openingSideParam != null)
            {
                openingSideParam.AddNamedValue("Left", 0);
                openingSideParam.AddNamedValue("Right", 1);
            }

            pManager.AddNumberParameter("Aperture", "Ap", "Door aperture", GH_ParamAccess.item, 0);
            // Elevation sits between Aperture and Max Aperture, so here Max Aperture is input 9
            // rather than input 8 as in the current creation component.
            pManager.AddNumberParameter("Elevation", "E", "Door elevation", GH_ParamAccess.item, 0);

            pManager.AddNumberParameter("Max Aperture", "MAp", "Max Door aperture", GH_ParamAccess.item, 0.5);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaDoorOptionParam(), "Options", "O", "Resulting door options", GH_ParamAccess.item);
        }

        #endregion

        #region Properties

        protected override Bitmap Icon => Module1.drk("GhVaDoorOption");

        #endregion

    }
}
