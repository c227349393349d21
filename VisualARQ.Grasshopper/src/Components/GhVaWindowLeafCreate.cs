using System;
using System.Drawing;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Builds a window leaf from its name, components, width, thickness, opening side and fixed
    /// flag.
    /// </summary>
    public class GhVaWindowLeafCreate : VA_Component
    {
        #region Properties
        /// <summary>
        /// The GUID must stay fixed so existing definitions still load this component.
        /// </summary>
        public override Guid ComponentGuid => new Guid("{799BBB1E-6130-4E2A-917D-44C876CCB195}");
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowLeaf");
        #endregion
        public GhVaWindowLeafCreate() : base("Window Leaf", "WindowLeaf", "Create window leaf from atomic inputs.", "VisualARQ", "06.Window")
        {
        }

        #region Methods
        /// <summary>
        /// The leaf output is the only output, and the decompose component takes the same parameter
        /// type back in.
        /// </summary>
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowLeafParam(), "Leaf", "L", "Resulting window leaf", GH_ParamAccess.item);
        }

        /// <summary>
        /// The inputs are the outputs of Deconstruct Window Leaf; a leaf may have no components.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Leaf name", GH_ParamAccess.item, "Leaf");
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Leaf components\n(Leaf Glass component)", GH_ParamAccess.list);
            pManager.AddNumberParameter("Width", "W", "Leaf width (%)", GH_ParamAccess.item, 100.0);
            pManager.AddNumberParameter("Thickness", "T", "Leaf thickness", GH_ParamAccess.item);
            pManager.AddBooleanParameter("Invert", "I", "Invert opening side", GH_ParamAccess.item, false);
            pManager.AddBooleanParameter("Fixed", "F", "Fixed leaf", GH_ParamAccess.item, false);
        }

        /// <summary>
        /// Makes a leaf in the document's kernel database with copies of its glasses and handles; a
        /// width or thickness of zero or less is refused.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            var components = new System.Collections.Generic.List<GhVaComponent>();
            double width = 0, thickness = 0;
            bool invert = false, isFixed = false;
            if (!DA.GetData(0, ref name) || !DA.GetData(2, ref width) || !DA.GetData(3, ref thickness) || !DA.GetData(4, ref invert) || !DA.GetData(5, ref isFixed))
                return;
            DA.GetDataList(1, components);
            Tibo.DbObject leaf = Tibo.Database.Active.Add("VaDbWindowLeaf", null, name);
            Tibo.ErrorStatus status = Tibo.Kernel.SetPositive(leaf.Pointer, "Width", width);
            if (status == Tibo.ErrorStatus.eOk)
                status = Tibo.Kernel.SetPositive(leaf.Pointer, "Thickness", thickness);
            if (ErasedOnError(leaf, status))
                return;
            leaf.Set("Invert", invert).Set("Fixed", isFixed);
            var result = new GhVaWindowLeaf(leaf.Id);
            if (!result.AddComponents(components.FindAll(component => component is GhVaWindowLeafGlass || component is GhVaWindowLeafHandle)))
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Error, "A component could not be added to the leaf.");
                return;
            }
            DA.SetData(0, result);
        }
        #endregion
    }
}
