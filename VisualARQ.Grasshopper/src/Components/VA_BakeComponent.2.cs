/*
 * Base class for VisualARQ components that can bake. Baking the component bakes each of its output
 * parameters in turn into the Rhino document. Outputs hidden from preview are skipped, and so are
 * outputs that are not bake-aware.
 */
using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using Rhino;
using Rhino.DocObjects;
using Rhino.Geometry;
using Quavevia;
using Quavevia.Grasshopper;
using Quavevia.Grasshopper.Kernel;
using TbRh;
using TbDb;

using VisualARQ;
using VisualARQ.Grasshopper;

namespace VisualARQ.Grasshopper.Components
{
    //****************************** VA_Component ***********************************
    public abstract class VA_BakeComponent : VA_Component, IGH_BakeAwareObject
    {
        public VA_BakeComponent(string visualName, string nickName, string description, string category, string subCategory) : base(visualName, nickName, description, category, subCategory) { }

        public override void BakeGeometry(RhinoDoc doc, ObjectAttributes attr, List<Guid> obj_ids)
        {
            IGH_BakeAwareObject bakeAware = null;
            IGH_PreviewObject preview = null;
            IGH_Param param = null;
            foreach (IGH_Param outputParam in this.Params.Output)
            {
                param = outputParam;
                preview = param as IGH_PreviewObject;
                // A hidden output is skipped, so turning off an output's preview also leaves it
                // out of the bake.
                if (null != preview && preview.Hidden)
                    continue;

                bakeAware = param as IGH_BakeAwareObject;
                if (null == bakeAware)
                    continue;

                // Each output adds the ids of its new objects to the obj_ids list that the caller
                // passed in.
                bakeAware.BakeGeometry(doc, attr, obj_ids);
            }
        }
    }
    //**************************************************************************
}
