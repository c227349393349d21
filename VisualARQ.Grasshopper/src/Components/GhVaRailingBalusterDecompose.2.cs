/*
 * Declares the railing baluster deconstruct component. One baluster input fans out to ten outputs
 * covering name, profile, horizontal placement, placement along the path, top and bottom margins
 * and profile rotation. Two of the outputs are integer codes explained only in their descriptions.
 * The creation component takes only a name and a profile, so most of these outputs have no
 * matching input there.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using System;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaRailingBalusterDecompose : VA_Component
    {
        #region Constructors

        public GhVaRailingBalusterDecompose() : base("Deconstruct Railing Baluster", "DeRailingBaluster", "Deconstruct a railing baluster into its constituent parts.", "VisualARQ", "09.Railing") { }

        #endregion

        #region Override methods

        public override Guid ComponentGuid => new Guid("{EA901435-DB68-47B6-A088-17DA6FE926F5}");

        #endregion

        #region Input and output

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRailingBalusterParam(), "Baluster", "B", "Input railing baluster", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Baluster name", GH_ParamAccess.item);
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Baluster profile", GH_ParamAccess.item);
            // This list runs from 0=Exterior to 2=Interior, the reverse of the door insertion
            // alignment list, so codes cannot be carried between the two unchanged.
            pManager.AddIntegerParameter("Horizontal alignment", "Ha", "Baluster horizontal alignment\n0=Exterior, 1=Center, 2=Interior", GH_ParamAccess.item);
            pManager.AddNumberParameter("Horizontal offset", "Ho", "Baluster horizontal offset", GH_ParamAccess.item);
            pManager.AddNumberParameter("Path distance", "Pd", "Baluster path distance", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Path alignment", "Pa", "Baluster path alignment\n0=Start, 1=Middle, 2=End, 3=Justify", GH_ParamAccess.item);
            pManager.AddNumberParameter("Path margin", "Pm", "Baluster path margin", GH_ParamAccess.item);
            pManager.AddNumberParameter("Margin top", "Mt", "Baluster margin top", GH_ParamAccess.item);
            pManager.AddNumberParameter("Margin bottom", "Mb", "Baluster margin bottom", GH_ParamAccess.item);

            // The lookup uses the index returned by AddNumberParameter instead of a fixed
            // position, so it stays correct if outputs above are added or removed. Marking the
            // parameter as an angle lets Grasshopper treat the radian value as an angle.
            int index = pManager.AddNumberParameter("Profile rotation", "Pr", "Baluster profile rotation in radians", GH_ParamAccess.item);
            Param_Number param = pManager[index] as Param_Number;
            if (param != null)
                param.AngleParameter = true;
        }

        #endregion

        #region Properties

        protected override System.Drawing.Bitmap Icon => Module1.drk("GhVaRailingBalusterDecompose");

        #endregion
    }
}
