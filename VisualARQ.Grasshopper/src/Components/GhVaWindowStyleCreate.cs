/*
 * Builds a window style from a name, a list of components, a window type, a profile with its
 * sizes, model and plan blocks, host types and a leaf alignment. Inputs sit at fixed indices 0 to
 * 8, and the pManager[n] lookups below depend on that order. SolveInstance passes all the work to
 * the inherited ReplaceDoorWindowStyle, giving it the kernel class name and a filter on component
 * types. The inputs mirror the outputs of Deconstruct Window Style.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;

using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Types;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
      public class GhVaWindowStyleCreate : VA_Component
    {
        public GhVaWindowStyleCreate() : base ("Window Style", "WindowSty", "Create window style from atomic inputs.", "VisualARQ", "06.Window")
        {
        }

        #region properties
        public override Guid ComponentGuid => new Guid("{E71C207C-325D-407E-9ED9-C17EB1BBCFD4}");
        
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
        #endregion

        #region inputs/output
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Window style name", GH_ParamAccess.item, "New Window style");
            // List access lets several components of different kinds arrive in one input.
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Window style components\n(Frame, Stop, Leaf and Sill components)", GH_ParamAccess.list);

            // The default 0 selects Swing.
            pManager.AddIntegerParameter("Type", "T", "Window type\n0=Swing, 1=Sliding, 2=Awning, 3=Hopper, 4=Hung", GH_ParamAccess.item, 0);
            if (pManager[2] is Param_Integer iType)
            {
                iType.AddNamedValue("Swing", 0);
                iType.AddNamedValue("Sliding", 1);
                iType.AddNamedValue("Awning", 2);
                iType.AddNamedValue("Hopper", 3);
                iType.AddNamedValue("Hung", 4);
            }
            
            // Profile has no persistent data, unlike Sizes and the two blocks.
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Window style profile", GH_ParamAccess.item);
            var iSizes = new VA_ProfileParam();
            // Without a connection, Sizes holds one profile built from Module1.DefaultBlock.
            iSizes.SetPersistentData(new VA_Profile(Module1.DefaultBlock));
            pManager.AddParameter(iSizes, "Sizes", "S", "Window style profile sizes", GH_ParamAccess.list);
            
            var iModelBlock = new TB_BlockParam();
            // Both block inputs default to Module1.DefaultBlock.
            iModelBlock.SetPersistentData(new TB_Block(Module1.DefaultBlock));
            pManager.AddParameter(iModelBlock, "Model Block", "Mb", "Window style block model view", GH_ParamAccess.item);
            var iPlanBlock = new TB_BlockParam();
            iPlanBlock.SetPersistentData(new TB_Block(Module1.DefaultBlock));
            pManager.AddParameter(iPlanBlock, "Plan Block", "Pb", "Window style block plan view", GH_ParamAccess.item);
            
            // Host types has no default.
            pManager.AddIntegerParameter("Host types", "HT", "Valid host types", GH_ParamAccess.list);
            if (pManager[7] is Param_Integer iTypes)
            {
                // Marking it optional lets the component solve with an empty host type list.
                iTypes.Optional = true;
            }
            // The default 0 selects Interior.
            pManager.AddIntegerParameter("Alignment", "A", "Leaves Alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item, 0);
            if (pManager[8] is Param_Integer iAlign)
            {
                iAlign.AddNamedValue("Interior", 0);
                iAlign.AddNamedValue("Center", 1);
                iAlign.AddNamedValue("Exterior", 2);
            }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowStyleParam(), "Style", "S", "Resulting window style", GH_ParamAccess.item);
        }
        #endregion
        /// <summary>
        /// Makes the style of this name in the document's window style table (a style of the same
        /// name is replaced) with copies of the frames, stops, leaves and sills.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            // The lambda decides which components are accepted for a window style. A component
            // passes only if it is a window frame, window stop, window leaf or sill.
            ReplaceDoorWindowStyle<GhVaWindowStyle>(DA, "VaDbWindowStyle",
                component => component is GhVaWindowFrame || component is GhVaWindowStop || component is GhVaWindowLeaf || component is GhVaSill);
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowStyleCreate");
    }
}
