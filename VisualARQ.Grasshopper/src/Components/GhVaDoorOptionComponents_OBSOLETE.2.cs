/*
 * Registers an older form of the door options deconstruct component. It has the same single
 * options input, but its nine outputs end in Elevation where the current component has Max
 * Aperture and Cut Depth. Its name, nickname and category are identical to the current one, so
 * only the GUID separates them, and definitions saved with this GUID load against this output
 * layout.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using System;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaDoorOptionComponents_OBSOLETE : VA_Component
    {
        #region Constructors

        public GhVaDoorOptionComponents_OBSOLETE() : base("Deconstruct Door Options", "DeDoorOpts", "Deconstruct a door options into its constituent parts.", "VisualARQ", "05.Door") { }

        #endregion

        #region Override methods

        /// <summary>
        /// Changing this GUID would stop saved definitions that reference it from finding the
        /// component.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{A036844C-0311-4C7A-A63E-ED56501F8161}");

        #endregion

        #region Input and output

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaDoorOptionParam(), "Options", "O", "Door options", GH_ParamAccess.item);
        }

        /// <summary>
        /// Output indices 0 through 7 match the current deconstruct component. Index 8 is Elevation
        /// here but Max Aperture there, so code shared between the two cannot assume the same last
        /// outputs.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaDoorStyleParam(), "Style", "S", "Door style", GH_ParamAccess.item);
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Door profile", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Vertical alignment", "Va", "Door vertical alignment\n0=Bottom, 1=Top", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Horizontal alignment", "Ha", "Door horizontal alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Insertion alignment", "Ia", "Door insertion alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item);
            pManager.AddNumberParameter("Alignment Offset", "Oa", "Insertion alignment offset", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Opening Side", "Os", "Door opening side\n0=Left, 1=Right", GH_ParamAccess.item);
            pManager.AddNumberParameter("Aperture", "Ap", "Door aperture", GH_ParamAccess.item);
            pManager.AddNumberParameter("Elevation", "E", "Door elevation", GH_ParamAccess.item);
        }

        #endregion

        #region Properties

        protected override System.Drawing.Bitmap Icon => Module1.drk("GhVaDoorOptionDecompose");

        #endregion
    }
}
