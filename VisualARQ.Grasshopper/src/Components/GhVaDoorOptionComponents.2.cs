/*
 * Declares a Grasshopper component that takes one door options item and exposes ten outputs
 * describing it: style, profile, three alignment codes, an alignment offset, the opening side,
 * aperture, maximum aperture and cut depth. The alignment and side outputs are plain integers
 * whose meanings appear only in their descriptions, and these codes match the ones the door
 * options creation component accepts. Output positions follow registration order, so anything that
 * writes outputs by index depends on that order.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino.Geometry;
using System;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaDoorOptionComponents : VA_Component
    {
        #region Constructors

        public GhVaDoorOptionComponents() : base("Deconstruct Door Options", "DeDoorOpts", "Deconstruct a door options into its constituent parts.", "VisualARQ", "05.Door") { }

        #endregion

        #region Override methods

           /// <summary>
           /// Grasshopper identifies the component by this GUID in saved definitions, so it must
           /// stay fixed. The obsolete variant has the same name and nickname and differs from this
           /// one only by its GUID.
           /// </summary>
           public override Guid ComponentGuid => new Guid("{D38582CD-6615-4D97-A938-85173558DC7C}");

        #endregion

        #region Input and output

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaDoorOptionParam(), "Options", "O", "Door options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Output indices run from 0 for Style to 9 for Cut Depth, so inserting or reordering a
            // line here shifts every later index.
            pManager.AddParameter(new GhVaDoorStyleParam(), "Style", "S", "Door style", GH_ParamAccess.item);
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Door profile", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Vertical alignment", "Va", "Door vertical alignment\n0=Bottom, 1=Top", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Horizontal alignment", "Ha", "Door horizontal alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Insertion alignment", "Ia", "Door insertion alignment\n0=Interior, 1=Center, 2=Exterior", GH_ParamAccess.item);
            pManager.AddNumberParameter("Alignment Offset", "Oa", "Insertion alignment offset", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Opening Side", "Os", "Door opening side\n0=Left, 1=Right", GH_ParamAccess.item);
            pManager.AddNumberParameter("Aperture", "Ap", "Door aperture", GH_ParamAccess.item);
            pManager.AddNumberParameter("Max Aperture", "MAp", "Max Door aperture", GH_ParamAccess.item);
            pManager.AddNumberParameter("Cut Depth", "Cd", "Door Cut depth", GH_ParamAccess.item);
        }

        #endregion

        #region Properties

        protected override System.Drawing.Bitmap Icon => Module1.drk("GhVaDoorOptionDecompose");

        #endregion
    }
}
