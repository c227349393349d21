/*
 * Declares the Deconstruct Window Sill component, which takes one window sill through a
 * GhVaSillParam input. It exposes six outputs: the name as text, and five numbers for thickness
 * and for interior and exterior extension and depth. The input type matches the output of the
 * Window Sill component, so the two can be wired back to back.
 */
using System;
using System.Drawing;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWindowSillDecompose : VA_Component
    {
        //Constructor
        public GhVaWindowSillDecompose() : base("Deconstruct Window Sill", "DeWindowSill", "Deconstruct a window sill into its constituent parts.", "VisualARQ", "06.Window") {}

        //Component GUID
        public override Guid ComponentGuid => new Guid("{9837B881-6D43-4EA8-A3E9-9D9D4B80B4F8}");

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            Parameters.GhVaSillParam sillParam = null;
            sillParam = new Parameters.GhVaSillParam();
            pManager.AddParameter(sillParam, "Sill", "S", "Input window sill", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Interior values come before exterior ones, each given as extension then depth. All
            // outputs use item access, so each sill gives one value per output.
            pManager.AddTextParameter("Name", "N", "Sill name", GH_ParamAccess.item);
            pManager.AddNumberParameter("Thickness", "T", "Sill thickness", GH_ParamAccess.item);
            pManager.AddNumberParameter("Interior extension", "Ie", "Sill interior extension", GH_ParamAccess.item);
            pManager.AddNumberParameter("Interior depth", "Id", "Sill interior depth", GH_ParamAccess.item);
            pManager.AddNumberParameter("Exterior extension", "Ee", "Sill exterior extension", GH_ParamAccess.item);
            pManager.AddNumberParameter("Exterior depth", "Ed", "Sill exterior depth", GH_ParamAccess.item);
        }
        protected override Bitmap Icon => Module1.drk("GhVaWindowSillDecompose");
    }
}
