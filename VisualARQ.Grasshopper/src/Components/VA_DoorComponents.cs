/*
 * Defines the Grasshopper components of the door category. Create components declare door leaf
 * glass, door stop and door style values. Deconstruct components take one door leaf, glass, stop
 * or style and expose its parts as separate outputs. Each component passes its display name,
 * nickname, description, tab and category to the VA_Component base, fixes its identity with a GUID
 * and names its icon through Resources_Icons.drk. The order of the AddParameter calls sets each
 * parameter's index, and the door style pair keeps the same order on both sides, so the create
 * inputs and the deconstruct outputs line up index for index.
 */
#region Usings

using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using TB = Quavevia;
using TbDb;
using TbGeo;
using TbGh;
using TbLog;
using TbMg;
using TbRh;
using TbRhGh;
using TbSys;
using TbUi;
using VA = VisualARQ;
using VaGh = VisualARQ.Grasshopper;
using VaUtil = VisualARQ.VisualARQUtilities;

using Rhino.Geometry;
using Quavevia.Grasshopper.Types;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;
using VisualARQ.Grasshopper.Parameters;
using Grasshopper.Kernel.Types;

using static VisualARQ.Grasshopper.Parameters.GhVaDataAccessTools;
using static VisualARQ.Grasshopper.Parameters.GhVaDataTypesTools;

using static TbDb.Db;
#endregion

namespace VisualARQ.Grasshopper.Components
{
    #region DoorLeaf

    /// <summary>
    /// Takes a single door leaf and declares six outputs at indices 0 to 5: name, component list,
    /// width, thickness, and the invert and fixed flags, in that order.
    /// </summary>
    public class GhVaDoorLeafDecompose : VA_Component
    {
        #region Constructors

        public GhVaDoorLeafDecompose() : base("Deconstruct Door Leaf", "DeDoorLeaf",
              "Deconstruct a door leaf into its constituent parts.", "VisualARQ", "05.Door")
        {
        }

        /// <summary>
        /// Grasshopper stores this GUID in saved definitions to find the component again, so
        /// changing it, here or in any other component in this file, leaves existing files with an
        /// unrecognised component.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{3B46D2EC-CB24-428B-86A2-631852D3146A}");

        #endregion

        #region IO

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            // Item access means one leaf per solve; when a list of leaves is wired in, Grasshopper
            // runs the component once for each item.
            pManager.AddParameter(new GhVaDoorLeafParam(), "Leaf", "L", "Input door leaf", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {

            pManager.AddTextParameter("Name", "N", "Leaf name", GH_ParamAccess.item);
            // Only the component output uses list access, so one leaf can yield any number of
            // components while every other output stays a single item.
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components",  "C", "Leaf components\n(Leaf Glass component)", GH_ParamAccess.list);
            // Width is declared as a percentage, not a length like the thickness that follows it.
            pManager.AddNumberParameter("Width", "W", "Leaf width (%)", GH_ParamAccess.item);
            pManager.AddNumberParameter("Thickness", "T", "Leaf thickness", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Invert", "I", "Invert opening side", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Fixed", "F", "Fixed leaf", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Resources_Icons.drk("GhVaDoorLeafDecompose");

        #endregion
    }

    /// <summary>
    /// Registers no inputs, so the single Glass output is the whole interface this class declares.
    /// </summary>
    public class GhVaDoorLeafGlassCreate : VA_Component
    {
        #region Constructors

        public GhVaDoorLeafGlassCreate() : base("Door Leaf Glass", "DoorLeafGlass",
              "Create door leaf glass from atomic inputs.", "VisualARQ", "05.Door")
        {
        }

        public override Guid ComponentGuid => new Guid("{3BB166A9-FEC8-4FFB-853B-59696EBAFC36}");

        #endregion

        #region IO

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaDoorLeafGlassParam(), "Glass", "G", "Resulting door leaf glass", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Resources_Icons.drk("GhVaDoorLeafGlass");

        #endregion
    }

    /// <summary>
    /// Takes one door leaf glass and declares six outputs in order: name, frame thickness, muntin
    /// width, horizontal and vertical muntin counts, and frame width.
    /// </summary>
    public class GhVaDoorLeafGlassDecompose : VA_Component
    {
        #region Constructors

        public GhVaDoorLeafGlassDecompose() : base("Deconstruct Door Leaf Glass", "DeDoorLeafGlass",
              "Deconstruct a door leaf glass into its constituent parts.", "VisualARQ", "05.Door")
        {
        }

        public override Guid ComponentGuid => new Guid("{AD36BB98-56EC-453C-A74F-C02D201A1025}");

        #endregion

        #region IO

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaDoorLeafGlassParam(), "Glass", "G", "Input door leaf glass", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {

            pManager.AddTextParameter("Name", "N", "Glass name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Thickness", "T", "Glass frame thickness", GH_ParamAccess.item);
            pManager.AddNumberParameter("Width", "W", "Glass muntins width", GH_ParamAccess.item);
            // The two muntin counts are integer outputs, while the sizes around them are numbers.
            pManager.AddIntegerParameter("Horizontal", "H", "Glass muntins horizontal count", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Vertical", "V", "Glass muntins vertical count", GH_ParamAccess.item);
            pManager.AddNumberParameter("FrameWidth", "FW", "Glass frame width", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Resources_Icons.drk("GhVaDoorLeafGlassDecompose");

        #endregion
    }

    #endregion

    #region DoorStop

    /// <summary>
    /// Like the glass create component, this one registers only its output, a single door stop
    /// item.
    /// </summary>
    public class GhVaDoorStopCreate : VA_Component
    {
        #region Constructors

        public GhVaDoorStopCreate() : base("Door Stop", "DoorStop",
              "Create a door stop from atomic inputs.", "VisualARQ", "05.Door")
        {
        }

        public override Guid ComponentGuid => new Guid("{CA872C7A-95F6-4BCA-B8FA-DB4CFCD336F9}");

        #endregion

        #region IO

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaDoorStopParam(), "Stop", "S", "Resulting door stop", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Resources_Icons.drk("GhVaDoorStop");

        #endregion
    }

    /// <summary>
    /// Splits one door stop into its name, width and depth at output indices 0, 1 and 2.
    /// </summary>
    public class GhVaDoorStopDecompose : VA_Component
    {
        #region Constructors

        public GhVaDoorStopDecompose() : base("Deconstruct Door Stop", "DeDoorStop",
              "Deconstruct a door stop into its constituent parts.", "VisualARQ", "05.Door")
        {
        }

        public override Guid ComponentGuid => new Guid("{F752C72F-6631-4241-88FD-6F586165A24B}");

        #endregion

        #region IO

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaDoorStopParam(), "Stop", "S", "Input door stop", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Stop name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Width", "W", "Stop width", GH_ParamAccess.item);
            pManager.AddNumberParameter("Depth", "D", "Stop depth", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Resources_Icons.drk("GhVaDoorStopDecompose");

        #endregion
    }

    #endregion

    #region DoorStyle

    /// <summary>
    /// Collects nine inputs that describe a door style and declares one door style output. Several
    /// inputs get a default value or persistent data, so the component can run with only some of
    /// them wired.
    /// </summary>
    public class GhVaDoorStyleCreate : VA_Component
    {
        #region Constructors

        public GhVaDoorStyleCreate() : base("Door Style", "DoorSty",
              "Create a door style from atomic inputs.", "VisualARQ", "05.Door")
        {
        }

        public override Guid ComponentGuid => new Guid("{1ABBF663-2A13-4083-A3E5-7DD671E95B0F}");

        #endregion

        #region IO

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            // The default name is used whenever nothing is wired to this input.
            pManager.AddTextParameter("Name", "N", "Door style name", GH_ParamAccess.item, "New door style");

            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Door style components\n(Frame, Stop and Leaf components)", GH_ParamAccess.list);

            pManager.AddIntegerParameter("Type", "T", "Door type\n0=Swing, 1=Sliding", GH_ParamAccess.item, 0);
            // pManager[2] is the Type parameter just added, because Name and Components hold
            // indices 0 and 1, and inserting a parameter earlier shifts this index. If the slot
            // holds another parameter type, the as cast yields null and the is object test skips
            // the named values instead of throwing.
            Param_Integer tParam = (pManager[2] as Param_Integer);
            if (tParam is object)
            {
                // Named values let the user pick Swing or Sliding from the parameter's menu. The
                // stored integers come from the VaDoorType enum, so they follow that enum.
                tParam.AddNamedValue("Swing", (int)VaDoorType.Swing);
                tParam.AddNamedValue("Sliding", (int)VaDoorType.Sliding);
            }

            // Profile gets no persistent data, unlike Sizes, Model Block and Plan Block below.
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Door style profile", GH_ParamAccess.item);
            // A separate parameter instance is built so that a profile made from Module1.dfd can
            // be set as persistent data before registration. That profile is used when the Sizes
            // input is left unwired.
            VA_ProfileParam sParam = new VA_ProfileParam();
            sParam.SetPersistentData(new VA_Profile(Module1.dfd));
            pManager.AddParameter(sParam, "Sizes", "S", "Door style profile sizes", GH_ParamAccess.list);

            // Model Block and Plan Block each get their own parameter and their own TB_Block built
            // from Module1.dfd, so the two defaults are separate objects.
            TB_BlockParam mbParam = new TB_BlockParam();
            mbParam.SetPersistentData(new TB_Block(Module1.dfd));
            pManager.AddParameter(mbParam, "Model Block", "Mb", "Door style block model view", GH_ParamAccess.item);
            TB_BlockParam pbParam = new TB_BlockParam();
            pbParam.SetPersistentData(new TB_Block(Module1.dfd));
            pManager.AddParameter(pbParam, "Plan Block", "Pb", "Door style block plan view", GH_ParamAccess.item);

            pManager.AddIntegerParameter("Host types", "HT", "Valid host types", GH_ParamAccess.list);
            // Index 7 follows Name, Components, Type, Profile, Sizes, Model Block and Plan Block.
            // Marking it optional lets the component solve with no host types wired, and it has no
            // default value.
            Param_Integer hParam = (pManager[7] as Param_Integer);
            if (hParam is object)
                hParam.Optional = true;

            pManager.AddIntegerParameter("Alignment", "A", "Leaves Alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item, 0);
            // Index 8 is Alignment, the last input, and the same null-guarded cast protects its
            // named values.
            Param_Integer aParam = (pManager[8] as Param_Integer);
            if (aParam is object)
            {
                aParam.AddNamedValue("Interior", (int)VaHorizontalAlignment.Interior);
                aParam.AddNamedValue("Center", (int)VaHorizontalAlignment.Center);
                aParam.AddNamedValue("Exterior", (int)VaHorizontalAlignment.Exterior);
            }
        }
        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaDoorStyleParam(), "Style", "S", "Resulting door style", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Resources_Icons.drk("GhVaDoorStyleCreate");

        #endregion
    }

    /// <summary>
    /// Reverses the create component: one door style goes in, and nine outputs come out in the same
    /// order as GhVaDoorStyleCreate's inputs, from the name at index 0 to the alignment at index 8.
    /// </summary>
    public class GhVaDoorStyleDecompose : VA_Component
    {
        #region Constructors

        public GhVaDoorStyleDecompose() : base("Deconstruct Door Style", "DeDoorSty",
              "Deconstruct a door style into its constituent parts.", "VisualARQ", "05.Door")
        {
        }

        public override Guid ComponentGuid => new Guid("{21C6F62C-BED0-433B-A414-94F553C49964}");

        #endregion

        #region IO

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaDoorStyleParam(), "Style", "S", "Input door style", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Door style name", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Door style components\n(Frame, Stop and Leaf components)", GH_ParamAccess.list);
            // Type and Alignment come out as plain integers, because no named values are added to
            // these outputs.
            pManager.AddIntegerParameter("Type", "T", "Door type\n0=Swing, 1=Sliding", GH_ParamAccess.item);
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Door style profile", GH_ParamAccess.item);
            pManager.AddParameter(new VA_ProfileParam(), "Sizes", "S", "Door style profile sizes", GH_ParamAccess.list);
            pManager.AddParameter(new TB_BlockParam(), "Model Block", "Mb", "Door style block model view", GH_ParamAccess.item);
            pManager.AddParameter(new TB_BlockParam(), "Plan Block", "Pb", "Door style block plan view", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Host types", "HT", "Valid host types", GH_ParamAccess.list);
            pManager.AddIntegerParameter("Alignment", "A", "Leaves Alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Resources_Icons.drk("GhVaDoorStyleDecompose");

        #endregion
    }

    #endregion

}
