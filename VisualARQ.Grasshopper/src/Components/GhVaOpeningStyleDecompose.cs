/*
 * Reads an opening style and writes its name, frame components, profile, sizes, host types and
 * leaves alignment to six outputs, in the order the create node takes them as inputs. Solving
 * stops with no output when no style arrives or its kernel object is not loaded. Each stored value
 * is read with a fallback of matching type: a null id, empty arrays and 0.
 */
using System.Linq;
using Grasshopper.Kernel;
using System;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Splits an opening style into the same six parts the create node takes.
    /// </summary>
    public class GhVaOpeningStyleDecompose : VA_Component
    {
        #region Constructor

        public GhVaOpeningStyleDecompose()
            : base("Deconstruct Opening Style", "DeOpeningSty",
                "Deconstruct opening style into its constituent parts.",
                "VisualARQ", "07.Opening")
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Saved definitions find this node by this GUID, so it must stay fixed.
        /// </summary>
        public override Guid ComponentGuid
            => new Guid("{A1F73FCD-F0A9-46B0-A8EA-074875063188}");

        /// <summary>
        /// Quarternary puts this node in the group after the create node's tertiary one, and
        /// obscure hides it by default.
        /// </summary>
        public override GH_Exposure Exposure => GH_Exposure.quarternary | GH_Exposure.obscure;
        #endregion

        #region Methods
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaOpeningStyleParam(), "Style", "S", "Input opening style", GH_ParamAccess.item);
        }

        /// <summary>
        /// The outputs mirror the create node's inputs in the same order, Name at 0 through
        /// Alignment at 5.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Opening style name", GH_ParamAccess.item);
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", 
                "Opening style components" + "\n(Frame component)", GH_ParamAccess.list);
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Opening style profile",
                GH_ParamAccess.item);
            pManager.AddParameter(new VA_ProfileParam(), "Sizes", "S", "Opening style profile sizes", GH_ParamAccess.list);
            pManager.AddIntegerParameter("Host types", "HT", "Valid host types", GH_ParamAccess.list);
            pManager.AddIntegerParameter("Alignment", "A", "Leaves Alignment" +
                "\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item);
            
        }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaOpeningStyle style = null;
            // The loaded check comes before the style's DbObject pointer is read below.
            if (!GetDataStyle(DA, 0, ref style) || !style.IsObjectLoaded)
                return;
            SetDataString(DA, 0, style.Name);
            // The style's kernel pointer is passed as a VaDbComponent pointer, which is why the
            // method is unsafe.
            SetDataComponentList(DA, 1, (VaDbComponent*)style.DbObject.Pointer);
            SetDataProfile(DA, 2, style.Value("Profile", TbDbObjectId.Null));
            // Each stored size id is wrapped in a VA_Profile so the list fits the profile-typed
            // Sizes output.
            DA.SetDataList(3, style.Value("Sizes", new TbDbObjectId[0]).Select(id => new VA_Profile(id)));
            DA.SetDataList(4, style.Value("HostTypes", new int[0]));
            // The fallback 0 is Interior, the same code the create node uses as its Alignment
            // default.
            DA.SetData(5, style.Value("Alignment", 0));
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaOpeningStyleDecompose");


        #endregion
    }
}
