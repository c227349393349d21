/*
 * Parameter for curtain wall products. It adds to the generic product parameter only its identity,
 * its icon and the prompts for referencing curtain walls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaCurtainWallParam : GhVaProductParamT<GhVaCurtainWall>
    {
        public GhVaCurtainWallParam() : base(new GH_InstanceDescription("Curtain Wall", "Curtain Wall", "Represents a list of curtain walls.", "Params", "Architectural objects")) { }

        /// <summary>
        /// Saved definitions find this parameter by this GUID, so the GUID must stay fixed.
        /// </summary>
        public override Guid ComponentGuid { get => new Guid("{14B58538-6770-441A-A3B3-6C808AF4465A}"); }
        public override GH_Exposure Exposure { get => GH_Exposure.primary; }

        /// <summary>
        /// Single and plural picks both pass Module1.CurtainWallClass() to the object getter.
        /// </summary>
        protected override unsafe GH_GetterResult Prompt_Singular(ref GhVaCurtainWall value) => Get_ObjectSingular("Curtain wall object to reference", Module1.CurtainWallClass(), ref value);

        /// <summary>
        /// Uses the same getter and class argument as the singular prompt but fills a list of
        /// curtain walls.
        /// </summary>
        protected override unsafe GH_GetterResult Prompt_Plural(ref List<GhVaCurtainWall> values) => Get_ObjectPlural("Curtain walls objects to reference", Module1.CurtainWallClass(), ref values);

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaCurtainWallParam");
    }
}
