/*
 * Grasshopper parameter for stair products, listed under Params, Architectural objects, and used
 * as the stair input of Slab Subtract Stair Clearance. Unlike the option parameters, its prompts
 * let the user reference existing objects, one or many. Both prompts pass the class from
 * Module1.GetStairClass as a filter.
 */
using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaStairParam : GhVaProductParamT<GhVaStair>
    {
    public GhVaStairParam() : base(new GH_InstanceDescription("Stair", "Stair", "Represents a list of stairs.", "Params", "Architectural objects")) { }

        public override Guid ComponentGuid => new Guid("{995F9722-2405-43FC-A63B-021E6166BA91}");
        public override GH_Exposure Exposure => GH_Exposure.primary;

        protected override unsafe GH_GetterResult Prompt_Singular(ref GhVaStair value) { return Get_ObjectSingular("Stair object to reference", Module1.GetStairClass(), ref value); }

        /// <summary>
        /// The plural prompt uses the same class filter as the singular one and fills the given
        /// list.
        /// </summary>
        protected override unsafe GH_GetterResult Prompt_Plural(ref List<GhVaStair> values) { return Get_ObjectPlural("Stairs objects to reference", Module1.GetStairClass(), ref values); }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaStairParam");
    }
}
