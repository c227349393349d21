/*
 * Declares the Grasshopper parameter that carries GhVaStairOption values. As a persistent
 * parameter it can hold a value set on it directly, which is how the Stair component gives its
 * Options input a default.
 */
namespace VisualARQ.Grasshopper.Parameters
{
    using System;
    using Grasshopper.Kernel;
    using VisualARQ.Grasshopper.Components;
    using Quavevia.Grasshopper;
    using VisualARQ.Grasshopper.Types;

    public class GhVaStairOptionParam : TB_PersistentParam<GhVaStairOption>
    {
        public GhVaStairOptionParam() : base(new GH_InstanceDescription("StairOpts", "StairOpts", "Stair Options", null, null), false) { }

        public override Guid ComponentGuid
        {
            get { return new Guid("{135D16E1-517F-4B8C-BBF7-0C7942E39D32}"); }
        }
        protected override System.Drawing.Bitmap Icon
        {
            get { return Module1.drk(GetType().Name); }
        }
    }
}
