/*
 * Declares the Window Sill component in the 06.Window panel. Its output is one Sill item of the
 * sill parameter type, the same type that Deconstruct Window Sill takes as input. Its Guid must
 * stay unchanged for saved definitions to find it.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowSillCreate : VA_Component
    {
        //Constructor
        public GhVaWindowSillCreate() : base("Window Sill", "WindowSill", "Create window sill from atomic inputs.", "VisualARQ", "06.Window") {}

        //Component GUID
        public override Guid ComponentGuid => new Guid("{480F11A5-C893-4E14-8BF6-3810FF0A85A3}");

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            Parameters.GhVaSillParam sillParam = null;
            sillParam = new Parameters.GhVaSillParam();
            pManager.AddParameter(sillParam, "Sill", "S", "Resulting window sill", GH_ParamAccess.item);
        }
        /// <summary>
        /// The icon key GhVaWindowSill is distinct from the key used by the deconstruct component.
        /// </summary>
        protected override Bitmap Icon => Module1.drk("GhVaWindowSill");
    }
}
