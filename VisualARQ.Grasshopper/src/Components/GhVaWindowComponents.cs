/*
 * Component that splits one window into its host, reference plane and window options. It reads the
 * window and stops if the input is missing or the window's object is not loaded. Otherwise it
 * writes the results of the window's Host, Plane and Option accessors to the three outputs in that
 * order.
 */
using System;

using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowComponents : VA_Component
    {
        public override Guid ComponentGuid { get { return new Guid("6c475f8e-c338-4264-9239-3bb9fde2e2e5"); } }
        public override GH_Exposure Exposure { get { return GH_Exposure.secondary; } }
        
        public GhVaWindowComponents()
          : base("Deconstruct Window", "DeWindow",
              "Deconstruct a window into its constituent parts.",
              "VisualARQ", "06.Window")
        {}

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWindowParam(), "Window", "W", "Input window", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaHostParam<GhVaHost>(), "Host", "H", "Window insertion host", GH_ParamAccess.item);
            pManager.AddPlaneParameter("Position", "P", "Window reference plane", GH_ParamAccess.item);
            // GhVaWindowOptionParam cancels its prompts, so values on this output can only come
            // from components, not from picking.
            pManager.AddParameter(new GhVaWindowOptionParam(), "Options", "O", "Window options", GH_ParamAccess.item);
        }

        /// <summary>
        /// Gives the window's host (an empty host when it has none), its reference plane and the
        /// options it was made with.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            GhVaWindow window = null;
            // Windows whose object is not loaded are skipped before any accessor is called.
            if (!GetDataProduct(DA, 0, ref window) || !window.IsObjectLoaded)
                return;
            // Host goes through plain DA.SetData, while the plane and options use the inherited
            // SetDataPlane and SetDataOption helpers.
            DA.SetData(0, window.Host());
            SetDataPlane(DA, 1, window.Plane());
            SetDataOption(DA, 2, window.Option());
        }

        protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaWindowDecompose"); } }
    }
}
