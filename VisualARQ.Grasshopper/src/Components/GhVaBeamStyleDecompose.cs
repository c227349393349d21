/*
 * Splits a beam style into its name, components, profile and profile sizes, the counterpart of the
 * Beam Style component with an extra Components output. SolveInstance takes the style input and,
 * only when its object is loaded, leaves the filling of all four outputs to
 * SetProfileStyleOutputs.
 */
using System;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaBeamStyleDecompose : VA_Component
    {
        public GhVaBeamStyleDecompose() : base("Deconstruct Beam Style", "DeBeamSty", "Deconstruct a beam style into its constituent parts.", "VisualARQ", "03.Beam")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{E18EE795-220B-4526-AB12-04BA6E7CDBB7}"); }
        }

        public override GH_Exposure Exposure => GH_Exposure.quinary;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaBeamStyleParam(), "Style", "S", "Input beam style", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddTextParameter("Name",  "N",  "Beam style name", GH_ParamAccess.item);
            // Components goes out as a list of the general GhVaComponent type; the Beam Style
            // component has no matching input.
            pManager.AddParameter(new GhVaComponentParam<GhVaComponent>(), "Components", "C", "Beam style components", GH_ParamAccess.list);
            pManager.AddParameter(new VA_ProfileParam(), "Profile", "P", "Beam style profile", GH_ParamAccess.item);
            pManager.AddParameter(new VA_ProfileParam(), "Sizes", "S", "Beam style profile sizes", GH_ParamAccess.list);

        }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaBeamStyle style = null;
            // A style that is read but whose object is not loaded ends the solve with every output
            // empty.
            if (!GetDataStyle(DA, 0, ref style) || !style.IsObjectLoaded)
                return;
            SetProfileStyleOutputs(DA, style);
        }

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaBeamStyleDecompose");
    }
}
