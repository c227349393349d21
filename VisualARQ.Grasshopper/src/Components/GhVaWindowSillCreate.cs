/*
 * Creates a window sill object in the active kernel database from a name, a thickness and four
 * extension and depth values, then outputs a GhVaSill that refers to it by Id. The object is added
 * first. Thickness is then set through Kernel.SetPositive. The remaining four values are set only
 * when ErasedOnError, given the object and that status, returns false. Its inputs mirror the
 * outputs of Deconstruct Window Sill.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Builds a window sill from its name and dimensions, as a single window sill output.
    /// </summary>
    public class GhVaWindowSillCreate : VA_Component
    {
        public GhVaWindowSillCreate() : base("Window Sill", "WindowSill", "Create window sill from atomic inputs.", "VisualARQ", "06.Window")
        {
        }

        #region properties
        public override Guid ComponentGuid => new Guid("{480F11A5-C893-4E14-8BF6-3810FF0A85A3}");
        
        public override GH_Exposure Exposure => GH_Exposure.tertiary;
        #endregion

        #region inputs/output
        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaSillParam(), "Sill", "S", "Resulting window sill", GH_ParamAccess.item);
        }
        #endregion
        /// <summary>
        /// The inputs are the outputs of Deconstruct Window Sill; the extensions and depths are
        /// zero unless given.
        /// </summary>
        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddTextParameter("Name", "N", "Sill name", GH_ParamAccess.item, "Sill");
            // Thickness has no default, so the component does not solve until one is given.
            pManager.AddNumberParameter("Thickness", "T", "Sill thickness", GH_ParamAccess.item);
            pManager.AddNumberParameter("Interior extension", "Ie", "Sill interior extension", GH_ParamAccess.item, 0.0);
            pManager.AddNumberParameter("Interior depth", "Id", "Sill interior depth", GH_ParamAccess.item, 0.0);
            pManager.AddNumberParameter("Exterior extension", "Ee", "Sill exterior extension", GH_ParamAccess.item, 0.0);
            pManager.AddNumberParameter("Exterior depth", "Ed", "Sill exterior depth", GH_ParamAccess.item, 0.0);
        }

        /// <summary>
        /// Makes a sill in the document's kernel database; a thickness of zero or less is refused.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            string name = null;
            double thickness = 0, interiorExtension = 0, interiorDepth = 0, exteriorExtension = 0, exteriorDepth = 0;
            // Any failed read returns before the database is touched.
            if (!DA.GetData(0, ref name) || !DA.GetData(1, ref thickness) || !DA.GetData(2, ref interiorExtension) || !DA.GetData(3, ref interiorDepth) ||
                !DA.GetData(4, ref exteriorExtension) || !DA.GetData(5, ref exteriorDepth))
                return;
            // From here the sill exists in the database, before any value has been checked.
            Tibo.DbObject sill = Tibo.Database.Active.Add("VaDbSill", null, name);
            // If ErasedOnError returns true, none of the other values are set and output 0 is left
            // empty.
            if (ErasedOnError(sill, Tibo.Kernel.SetPositive(sill.Pointer, "Thickness", thickness)))
                return;
            // The Set calls chain on their return value. These four values get no positive check,
            // so the zero defaults are accepted.
            sill.Set("InteriorExtension", interiorExtension).Set("InteriorDepth", interiorDepth).Set("ExteriorExtension", exteriorExtension).Set("ExteriorDepth", exteriorDepth);
            // The output is a reference by Id, not a copy of the sill's values.
            DA.SetData(0, new GhVaSill(sill.Id));
        }

        protected override Bitmap Icon => Module1.GetResourceBitmap("GhVaWindowSill");
    }
}
