/*
 * Declares two curtain wall mullion components with the same display texts and different GUIDs.
 * GhVaCurtainWallMullionCreate_OBSOLETE registers only its mullion output here.
 * GhVaCurtainWallMullionCreate takes a name plus a profile and rotation for each direction and
 * outputs one mullion. Every input of it has a default or persistent value, and all but the name
 * are marked optional.
 */
using System;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;


namespace VisualARQ.Grasshopper.Components
{
    public class GhVaCurtainWallMullionCreate_OBSOLETE : VA_Component
    {
        public GhVaCurtainWallMullionCreate_OBSOLETE() : base("Curtain Wall Mullion", "CurtainWallMullion", "Create curtain wall mullion from atomic inputs.", "VisualARQ", "02.Curtain Wall")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{EEFE48C2-B48A-4E7E-B97F-EE5042EF2390}"); }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            var paramMullion = new Parameters.GhVaCurtainWallMullionParam();
            pManager.AddParameter(paramMullion, "Mullion", "M", "Resulting curtain wall mullion", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Properties.Resources.GhVaCurtainWallMullion; }
        }
    }

    /// <summary>
    /// Input indices are Name 0, vertical profile 1, vertical rotation 2, horizontal profile 3 and
    /// horizontal rotation 4.
    /// </summary>
    public class GhVaCurtainWallMullionCreate : VA_Component
    {
        public GhVaCurtainWallMullionCreate() : base("Curtain Wall Mullion", "CurtainWallMullion", "Create curtain wall mullion from atomic inputs.", "VisualARQ", "02.Curtain Wall")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{E325FC92-79D6-4BCA-B559-3F93FCB61B54}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            //Input - Name
            pManager.AddTextParameter("Name", "N", "Mullion name", GH_ParamAccess.item, "Mullion");

            //Input - Vertical profile
            var vProfileParam = new Parameters.VA_ProfileParam();
            // A newly constructed VA_Profile becomes persistent data, so the profile input holds a
            // value when unconnected.
            vProfileParam.SetPersistentData(new Types.VA_Profile());
            pManager.AddParameter(vProfileParam, "Vertical profile", "VP", "Vertical mullion profile", GH_ParamAccess.item);

            //Input - Vertical rotation
            pManager.AddAngleParameter("Vertical rotation", "VR", "Vertical mullion rotation", GH_ParamAccess.item, 0.0);

            //Input - Optional parameters
            pManager[1].Optional = true;
            // Flags can only be set after the parameters exist, so indices 1 and 2 are marked
            // here, after the vertical pair is added.
            pManager[2].Optional = true;

            //Input - Horizontal profile
            var hProfileParam = new Parameters.VA_ProfileParam();
            // The horizontal profile gets the same constructed VA_Profile default as the vertical
            // one.
            hProfileParam.SetPersistentData(new Types.VA_Profile());
            pManager.AddParameter(hProfileParam, "Horizontal profile", "HP", "Horizontal mullion profile", GH_ParamAccess.item);

            //Input - Horizontal rotation
            pManager.AddAngleParameter("Horizontal rotation", "VR", "Horizontal mullion rotation", GH_ParamAccess.item, 0.0);

            //Input - Optional parameters
            pManager[3].Optional = true;
            // Indices 3 and 4 are the horizontal pair just added; rotations default to 0.0.
            pManager[4].Optional = true;
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            var paramMullion = new Parameters.GhVaCurtainWallMullionParam();
            pManager.AddParameter(paramMullion, "Mullion", "M", "Resulting curtain wall mullion", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Properties.Resources.GhVaCurtainWallMullion; }
        }
    }
}
