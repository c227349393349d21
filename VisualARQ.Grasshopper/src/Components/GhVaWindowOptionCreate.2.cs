/*
 * Declares a Grasshopper component that gathers window placement settings and exposes them as a
 * single Options output of the window option parameter type. The settings are a window style, a
 * profile, three alignment enumerations, an alignment offset, the opening side, and the aperture,
 * max aperture and cut depth. RegisterInputParams adds ten inputs in a fixed order. After some of
 * the adds it reads the parameter back from the manager by index to attach named values, so the
 * order of the add calls and the indices read after them must change together. Icons for the
 * component and for the enumeration entries come from Module1.drk by string key.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// The GUID returned by ComponentGuid identifies this component in saved Grasshopper
    /// definitions, so it must stay fixed for existing files to load it.
    /// </summary>
    public class GhVaWindowOptionCreate : VA_Component
    {
        //Constructor
        public GhVaWindowOptionCreate() : base("Window Options", "WindowOpts", "Create window options from atomic inputs.", "VisualARQ", "06.Window") {}

        //Component GUID
        public override Guid ComponentGuid => new Guid("{1DD54A8D-C2F7-4BE7-B7CD-DD28C24DDD49}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            Param_Enum insertionParam;
            Param_Integer sideParam;
            Param_Enum verticalParam;
            Param_Enum horizontalParam;
            Parameters.GhVaWindowStyleParam styleParam = null;
            Parameters.VA_ProfileParam profileParam = null;
            insertionParam = null;
            verticalParam = null;
            horizontalParam = null;
            sideParam = null;
            // Style and Profile start with persistent data built from parameterless constructors,
            // which Grasshopper uses when nothing is wired in, so both inputs still hold a value
            // when left unconnected.
            styleParam = new Parameters.GhVaWindowStyleParam();
            styleParam.SetPersistentData(new Types.GhVaWindowStyle());
            pManager.AddParameter(styleParam, "Style", "S", "Window style", GH_ParamAccess.item);
            profileParam = new Parameters.VA_ProfileParam();
            profileParam.SetPersistentData(new Types.VA_Profile());
            pManager.AddParameter(profileParam, "Profile", "P", "Window profile", GH_ParamAccess.item);
            AddEnumParameter(pManager, "Vertical alignment", "Va", "Window vertical alignment\n0=Bottom, 1=Top", GH_ParamAccess.item, 0);
            // Index 2 is correct only because Style and Profile were added first. If that slot is
            // not a Param_Enum, the as cast yields null and the named values are skipped without
            // an error.
            verticalParam = pManager[2] as Param_Enum;
            if (verticalParam != null)
            {
                string bottomName = "Bottom";
                // Each named value ties an integer to a label and an icon, and must agree with the
                // numbers in the description string and with the default above, 0, so an
                // unconnected input reads as Bottom.
                verticalParam.AddNamedValue(bottomName, 0, Module1.drk("GhVaOpeningAlignVerBottom"));
                Bitmap topIcon = Module1.drk("GhVaOpeningAlignVerTop");
                string topName = "Top";
                verticalParam.AddNamedValue(topName, 1, topIcon);
            }
            // Default 1 means an unconnected input resolves to the Center entry added below.
            AddEnumParameter(pManager, "Horizontal alignment", "Ha", "Window horizontal alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item, 1);
            // Index 3 follows from the four adds so far, and inserting an input earlier would
            // shift it.
            horizontalParam = pManager[3] as Param_Enum;
            if (horizontalParam != null)
            {
                Bitmap leftIcon = Module1.drk("GhVaOpeningAlignHorLeft");
                string leftName = "Left";
                horizontalParam.AddNamedValue(leftName, 0, leftIcon);
                Bitmap centerIcon = Module1.drk("GhVaOpeningAlignHorCenter");
                string centerName = "Center";
                horizontalParam.AddNamedValue(centerName, 1, centerIcon);
                Bitmap rightIcon = Module1.drk("GhVaOpeningAlignHorRight");
                string rightName = "Right";
                horizontalParam.AddNamedValue(rightName, 2, rightIcon);
            }
            // Insertion alignment also defaults to 1, the Center entry, which reuses the label
            // Center with value 1 but takes a different icon key from the horizontal list.
            AddEnumParameter(pManager, "Insertion alignment", "Ia", "Window insertion alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item, 1);
            insertionParam = pManager[4] as Param_Enum;
            if (insertionParam != null)
            {
                Bitmap interiorIcon = Module1.drk("GhVaOpeningAlignInsertInterior");
                string interiorName = "Interior";
                insertionParam.AddNamedValue(interiorName, 0, interiorIcon);
                Bitmap insertCenterIcon = Module1.drk("GhVaOpeningAlignInsertCenter");
                string insertCenterName = "Center";
                insertionParam.AddNamedValue(insertCenterName, 1, insertCenterIcon);
                Bitmap exteriorIcon = Module1.drk("GhVaOpeningAlignInsertExterior");
                string exteriorName = "Exterior";
                insertionParam.AddNamedValue(exteriorName, 2, exteriorIcon);
            }
            // This number input takes index 5, which is why the opening side below is read at
            // index 6.
            pManager.AddNumberParameter("Alignment Offset", "Oa", "Insertion alignment offset", GH_ParamAccess.item, 0.0);
            // Opening side is a plain integer rather than an enum parameter, so its named values
            // carry labels but no icons, and default 0 resolves to Left.
            pManager.AddIntegerParameter("Opening Side", "Os", "Window opening side\n0=Left, 1=Right", GH_ParamAccess.item, 0);
            sideParam = pManager[6] as Param_Integer;
            if (sideParam != null)
            {
                sideParam.AddNamedValue("Left", 0);
                sideParam.AddNamedValue("Right", 1);
            }
            // Aperture, max aperture and cut depth all default to 0.0 and are added last, at
            // indices 7, 8 and 9, so no index lookup is needed for them.
            pManager.AddNumberParameter("Aperture", "Ap", "Window aperture", GH_ParamAccess.item, 0.0);
            pManager.AddNumberParameter("Max Aperture", "MAp", "Max window aperture", GH_ParamAccess.item, 0.0);
            pManager.AddNumberParameter("Cut Depth", "Cd", "Window Cut depth", GH_ParamAccess.item, 0.0);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            Parameters.GhVaWindowOptionParam optionParam = null;
            string nickName;
            string description;
            description = "Resulting window options";
            nickName = "O";
            string name = "Options";
            // The single output uses item access, so each solution gives one window option.
            optionParam = new Parameters.GhVaWindowOptionParam();
            pManager.AddParameter(optionParam, name, nickName, description, GH_ParamAccess.item);
        }
        /// <summary>
        /// The component icon is the Bitmap that Module1.drk returns for the key GhVaWindowOption.
        /// </summary>
        protected override Bitmap Icon => Module1.drk("GhVaWindowOption");
    }
}
