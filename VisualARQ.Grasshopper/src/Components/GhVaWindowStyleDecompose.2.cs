/*
 * Declares the Deconstruct Window Style component, which takes one window style and exposes its
 * parts as nine outputs. The outputs are name, components, type, profile, sizes, model block, plan
 * block, host types and alignment. They repeat the names, nicknames, access kinds and order of the
 * Window Style component's inputs, so each output lines up with the input of the same position on
 * the create side. No output here carries a default or named values.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowStyleDecompose : VA_Component
    {
        //Constructor
        public GhVaWindowStyleDecompose() : base("Deconstruct Window Style", "DeWindowSty", "Deconstruct a window style into its constituent parts.", "VisualARQ", "06.Window") {}

        //Component GUID
        public override Guid ComponentGuid => new Guid("{CC8BFD52-B09A-4BA4-B79C-7CD51BBF311D}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // The input accepts the same parameter type that the Window Style component outputs.
            Parameters.GhVaWindowStyleParam styleParam = null;
            styleParam = new Parameters.GhVaWindowStyleParam();
            pManager.AddParameter(styleParam, "Style", "S", "Input window style", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Name comes first, matching index 0 on the create side, and the custom parameters
            // built below follow it.
            pManager.AddTextParameter("Name", "N", "Window style name", GH_ParamAccess.item);
            Quavevia.Grasshopper.TB_BlockParam planBlockParam;
            string planBlockName;
            string planBlockNickName;
            string planBlockDescription;
            Quavevia.Grasshopper.TB_BlockParam modelBlockParam;
            string modelBlockName;
            string modelBlockNickName;
            string modelBlockDescription;
            Parameters.VA_ProfileParam sizesParam;
            string sizesName;
            string sizesNickName;
            string sizesDescription;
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
            // Components uses list access, mirroring the list input of Window Style.
            pManager.AddParameter(componentsParam, componentsName, componentsNickName, componentsDescription, GH_ParamAccess.list);
            // Type is a plain integer output without the Swing to Hung named values that the
            // create side attaches, so the numbering appears only in the description.
            pManager.AddIntegerParameter("Type", "T", "Window type\n0=Swing, 1=Sliding, 2=Awning, 3=Hopper, 4=Hung", GH_ParamAccess.item);
            profileDescription = "Window style profile";
            profileNickName = "P";
            profileName = "Profile";
            profileParam = new Parameters.VA_ProfileParam();
            pManager.AddParameter(profileParam, profileName, profileNickName, profileDescription, GH_ParamAccess.item);
            sizesDescription = "Window style profile sizes";
            sizesNickName = "S";
            sizesName = "Sizes";
            sizesParam = new Parameters.VA_ProfileParam();
            // Sizes uses list access while Profile above uses item access, again matching Window
            // Style.
            pManager.AddParameter(sizesParam, sizesName, sizesNickName, sizesDescription, GH_ParamAccess.list);
            modelBlockDescription = "Window style block model view";
            modelBlockNickName = "Mb";
            modelBlockName = "Model Block";
            modelBlockParam = new Quavevia.Grasshopper.TB_BlockParam();
            // The block outputs use TB_BlockParam from Quavevia.Grasshopper, the same type as the
            // create inputs, but set no persistent data.
            pManager.AddParameter(modelBlockParam, modelBlockName, modelBlockNickName, modelBlockDescription, GH_ParamAccess.item);
            planBlockDescription = "Window style block plan view";
            planBlockNickName = "Pb";
            planBlockName = "Plan Block";
            planBlockParam = new Quavevia.Grasshopper.TB_BlockParam();
            pManager.AddParameter(planBlockParam, planBlockName, planBlockNickName, planBlockDescription, GH_ParamAccess.item);
            // Host types is a list and Alignment is an item, both plain integers, which ends the
            // order at index 8 as on the create side.
            pManager.AddIntegerParameter("Host types", "HT", "Valid host types", GH_ParamAccess.list);
            pManager.AddIntegerParameter("Alignment", "A", "Leaves Alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item);
        }
        protected override Bitmap Icon => Module1.drk("GhVaWindowStyleDecompose");
    }
}
