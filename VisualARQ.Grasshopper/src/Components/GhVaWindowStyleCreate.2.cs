/*
 * Declares the Window Style component, which collects the parts of a window style and returns one
 * Style item. The parts are a name, a list of components, a window type, a profile, a list of
 * profile sizes, model and plan blocks, optional host types and a leaves alignment.
 * RegisterInputParams adds nine inputs in a fixed order. After some of them it fetches the new
 * parameter by index to attach named values or to mark it optional, so the add order and those
 * indices must change together. Defaults come either from the default argument of the add call or
 * from persistent data set on the parameter before it is added.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowStyleCreate : VA_Component
    {
        //Constructor
        public GhVaWindowStyleCreate() : base("Window Style", "WindowSty", "Create window style from atomic inputs.", "VisualARQ", "06.Window") {}

        //Component GUID
        public override Guid ComponentGuid => new Guid("{E71C207C-325D-407E-9ED9-C17EB1BBCFD4}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            Param_Integer typeParam = null;
            Param_Integer alignmentParam;
            Param_Integer hostTypesParam;
            Parameters.VA_ProfileParam sizesParam = null;
            Quavevia.Grasshopper.TB_BlockParam planBlockParam;
            Quavevia.Grasshopper.TB_BlockParam modelBlockParam;
            planBlockParam = null;
            modelBlockParam = null;
            hostTypesParam = null;
            alignmentParam = null;
            typeParam = null;
            // Name is at index 0 and defaults to New Window style.
            pManager.AddTextParameter("Name", "N", "Window style name", GH_ParamAccess.item, "New Window style");
            Parameters.VA_ProfileParam profileParam;
            string profileName;
            string profileNickName;
            string profileDescription;
            Parameters.GhVaComponentParam<Types.GhVaComponent> componentsParam;
            string componentsName;
            string componentsNickName;
            string componentsDescription = "Window style components\n(Frame, Stop, Leaf and Sill components)";
            componentsNickName = "C";
            componentsName = "Components";
            componentsParam = new Parameters.GhVaComponentParam<Types.GhVaComponent>();
            // Components is at index 1, uses list access so one style takes all its parts at once,
            // and has no persistent data.
            pManager.AddParameter(componentsParam, componentsName, componentsNickName, componentsDescription, GH_ParamAccess.list);
            pManager.AddIntegerParameter("Type", "T", "Window type\n0=Swing, 1=Sliding, 2=Awning, 3=Hopper, 4=Hung", GH_ParamAccess.item, 0);
            // Index 2 is the Type input just added, and if the cast fails the five named values
            // are skipped. The default 0 maps to Swing.
            typeParam = pManager[2] as Param_Integer;
            if (typeParam != null)
            {
                typeParam.AddNamedValue("Swing", 0);
                typeParam.AddNamedValue("Sliding", 1);
                typeParam.AddNamedValue("Awning", 2);
                typeParam.AddNamedValue("Hopper", 3);
                typeParam.AddNamedValue("Hung", 4);
            }
            profileDescription = "Window style profile";
            profileNickName = "P";
            profileName = "Profile";
            profileParam = new Parameters.VA_ProfileParam();
            // Profile, at index 3, gets no persistent data, unlike the Profile input of Window
            // Options.
            pManager.AddParameter(profileParam, profileName, profileNickName, profileDescription, GH_ParamAccess.item);
            sizesParam = new Parameters.VA_ProfileParam();
            // Sizes is a list whose persistent data is one profile built from Module1.dfd, so an
            // unconnected input supplies that single item.
            sizesParam.SetPersistentData(new Types.VA_Profile(Module1.dfd));
            pManager.AddParameter(sizesParam, "Sizes", "S", "Window style profile sizes", GH_ParamAccess.list);
            modelBlockParam = new Quavevia.Grasshopper.TB_BlockParam();
            // The model block at index 5 and the plan block at index 6 each get a separate
            // TB_Block built from Module1.dfd as persistent data.
            modelBlockParam.SetPersistentData(new Quavevia.Grasshopper.Types.TB_Block(Module1.dfd));
            pManager.AddParameter(modelBlockParam, "Model Block", "Mb", "Window style block model view", GH_ParamAccess.item);
            planBlockParam = new Quavevia.Grasshopper.TB_BlockParam();
            planBlockParam.SetPersistentData(new Quavevia.Grasshopper.Types.TB_Block(Module1.dfd));
            pManager.AddParameter(planBlockParam, "Plan Block", "Pb", "Window style block plan view", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Host types", "HT", "Valid host types", GH_ParamAccess.list);
            // Host types, at index 7, has no default. Marking it optional lets the component solve
            // with this input empty.
            hostTypesParam = pManager[7] as Param_Integer;
            if (hostTypesParam != null)
            {
                hostTypesParam.Optional = true;
            }
            // Alignment, at index 8, defaults to 0 (Interior), while the insertion alignment in
            // Window Options defaults to Center.
            pManager.AddIntegerParameter("Alignment", "A", "Leaves Alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item, 0);
            alignmentParam = pManager[8] as Param_Integer;
            if (alignmentParam != null)
            {
                alignmentParam.AddNamedValue("Interior", 0);
                alignmentParam.AddNamedValue("Center", 1);
                alignmentParam.AddNamedValue("Exterior", 2);
            }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            Parameters.GhVaWindowStyleParam styleParam = null;
            string nickName;
            string description;
            description = "Resulting window style";
            nickName = "S";
            string name = "Style";
            styleParam = new Parameters.GhVaWindowStyleParam();
            // The Style output uses the same GhVaWindowStyleParam type as the Style inputs of
            // Window Options and Deconstruct Window Style.
            pManager.AddParameter(styleParam, name, nickName, description, GH_ParamAccess.item);
        }

        protected override Bitmap Icon => Module1.drk("GhVaWindowStyleCreate");
    }
}
