/*
 * Reads a window leaf and splits it into six outputs: name, its component list, width as a
 * percentage, thickness, and the invert and fixed flags. The outputs mirror the leaf create
 * component's inputs in order, so a leaf can be taken apart, edited and rebuilt.
 */
using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowLeafDecompose : VA_Component
    {
        #region Properties
        public override Guid ComponentGuid => new Guid("{1C7349D8-694C-4847-B304-A48972B799FC}");
        public override GH_Exposure Exposure => GH_Exposure.quarternary;
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowLeafDecompose");
        #endregion
        public GhVaWindowLeafDecompose() : base("Deconstruct Window Leaf", "DeWindowLeaf", "Deconstruct a window leaf into its constituent parts.", "VisualARQ", "06.Window")
        {
        }
        #region Methods
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowLeafParam(), "Leaf", "L", "Input window leaf", GH_ParamAccess.item);
        }
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Leaf name", GH_ParamAccess.item);

            // Components is the only list output; every other output carries one item.
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Leaf components\n(Leaf Glass component)", GH_ParamAccess.list);
            pManager.AddNumberParameter("Width", "W", "Leaf width (%)", GH_ParamAccess.item);
            pManager.AddNumberParameter("Thickness", "T", "Leaf thickness", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Invert", "I", "Invert opening side", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Fixed", "F", "Fixed leaf", GH_ParamAccess.item);
        }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaWindowLeaf leaf = null;
            if (!GetDataComponent(DA, 0, ref leaf))
                return;
            SetDataString(DA, 0, leaf.Name);
            // The leaf's database pointer is cast to the component type and handed to
            // SetDataComponentList to fill the list output, which needs the unsafe context.
            SetDataComponentList(DA, 1, (VaDbComponent*)leaf.DbObject.Pointer);
            SetDataNumber(DA, 2, leaf.Value("Width", 0.0));
            SetDataNumber(DA, 3, leaf.Value("Thickness", 0.0));
            // The two flags go out through DA.SetData directly, with false passed to Value for
            // each, while the numbers use SetDataNumber.
            DA.SetData(4, leaf.Value("Invert", false));
            DA.SetData(5, leaf.Value("Fixed", false));
        }
        #endregion
    }
}
