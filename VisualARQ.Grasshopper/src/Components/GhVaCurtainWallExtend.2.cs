/*
 * Declares a bake component that takes a curtain wall, a Top/Bottom direction and a list of
 * geometries, and outputs one resulting curtain wall. Only its parameters, GUID and icon are set
 * here.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;
using Rhino.DocObjects;
using Rhino.Geometry;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Creates a curtain wall by extending an existing one to a list of geometries.
    /// </summary>
    public class GhVaCurtainWallExtend : VA_BakeComponent
    {
        public GhVaCurtainWallExtend() : base("Curtain Wall Extend", "CurtainWallExt", "Create a curtain wall extending an existing one to a list of geometries.", "VisualARQ",
            "02.Curtain Wall") { }

        public override Guid ComponentGuid { get; } = new Guid("{E9C43D8A-4866-41E6-ADEC-B8B738DA76BD}");
        
        #region Param management

        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            Param_Enum item = null;
            pManager.AddParameter(new GhVaCurtainWallParam(), "Curtain Wall", "W", "Input curtain wall", GH_ParamAccess.item);
            AddEnumParameter(pManager, "Extend to", "E", "Extend direction\n0=Top, 1=Bottom", GH_ParamAccess.item, 0);
            // pManager[1] is the enum input only because it is registered second. Inserting an
            // input before it would attach the names to the wrong parameter, and if the cast
            // yields null the names are skipped.
            item = pManager[1] as Param_Enum;
            if (item != null)
            {
                // The named values 0 and 1 must stay in step with the "0=Top, 1=Bottom"
                // description and with the default of 0 passed above.
                item.AddNamedValue("Top", 0);
                item.AddNamedValue("Bottom", 1);
            }
            pManager.AddGeometryParameter("Geometry", "G", "Geometry to extend to", GH_ParamAccess.list);
        }
        
        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaCurtainWallParam(), "Curtain Wall", "W", "Resulting curtain wall", GH_ParamAccess.item);
        }
        
        #endregion
        
        protected override Bitmap Icon => Properties.Resources.GhVaCurtainWallExtend;
    }

}
