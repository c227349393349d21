/*
 * Defines the two Grasshopper parameter types used for section views. GhVaSectionViewParam carries
 * GhVaSectionView products under Params, Architectural objects, and GhVaSectionViewOptionParam
 * carries GhVaSectionViewOption values as a persistent parameter. The section view deconstruct and
 * create components use these types for their inputs and outputs, and each type returns a fixed
 * GUID and its own icon.
 */
using System;
using System.Drawing;

using Grasshopper.Kernel;

using Quavevia.Grasshopper;

using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaSectionViewParam : GhVaProductParamT<GhVaSectionView>
    {
        public GhVaSectionViewParam()
            : base(new GH_InstanceDescription("SectView", "SectionView",
                "Represents a list of section views.",
                "Params", "Architectural objects"))
        {
        }

        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{AA4245DD-EA57-424A-86E0-37ACBA641944}");
            }
        }

        protected override Bitmap Icon
        {
            get
            {
                return Resources.GhVaSectionViewParam;
            }
        }
    }

    public class GhVaSectionViewOptionParam : TB_PersistentParam<GhVaSectionViewOption>
    {
        public GhVaSectionViewOptionParam() :
            base(new GH_InstanceDescription("SectViewOpts", "SectViewOpts", "Section View Options", null, null), false)
        { }

        /// <summary>
        /// This GUID must differ from the one for GhVaSectionViewParam and must never change.
        /// </summary>
        public override Guid ComponentGuid
        {
            get
            {
                return new Guid("{8AACC4DE-2EB4-48BC-8EC2-75DFA7119938}");
            }
        }

        protected override Bitmap Icon
        {
            get
            {
                return Resources.GhVaSectionViewOptionParam;
            }
        }
    }
}
