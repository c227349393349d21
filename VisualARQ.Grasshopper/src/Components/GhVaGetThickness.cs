namespace VisualARQ.Grasshopper.Components
{
    using System;
    using System.Drawing;
    using global::Grasshopper.Kernel;
    using global::Grasshopper.Kernel.Types;
    using TB = Quavevia;
    using VisualARQ.Grasshopper;
    using VisualARQ.Grasshopper.Types;
    using VA = VisualARQ;

    /// <summary>
    /// Represents the VisualARQ GetThickness component.
    /// </summary>
    public class GhVaGetThickness: VA_Component
    {
        public GhVaGetThickness()
            : base("VisualARQ Thickness", "Thickness", "Obtain the thickness of a VisualArq object or style.", "VisualARQ", "D.Generics")
        { }
        
        /// <summary>
        /// Gets the unique ID for this component.
        /// </summary>
        public override Guid ComponentGuid
        {
            // Grasshopper identifies the component by this GUID in saved definitions, so changing
            // it orphans existing instances.
            get { return new Guid("{E307EBBF-8C69-4504-A478-7B072A01853B}"); }
        }

        /// <summary>
        /// Registers all the input parameters for this component.
        /// </summary>
        protected override void RegisterInputParams(GH_Component.GH_InputParamManager pManager)
        {
            pManager.AddGenericParameter("Object", "O", "VisualARQ Object", GH_ParamAccess.item);
        }

        /// <summary>
        /// Registers all the output parameters for this component.
        /// </summary>
        protected override void RegisterOutputParams(GH_Component.GH_OutputParamManager pManager)
        {
            string description = "Thickness";
            pManager.AddNumberParameter(description, "T", description, GH_ParamAccess.item);
        }

        /// <summary>
        /// This is the method that actually does the work.
        /// </summary>
        /// <param name="DA">The DA object is used to retrieve from inputs and store in outputs.</param>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            // Stays 0 when the input is missing or of an unsupported type, so the output always
            // receives a number.
            double result = 0;
            IGH_Goo ghGoo = null;
            if (GetDataGeneric(DA, 0, ref ghGoo))
            {
                // Types are tried in order wall, slab, wall style, slab style; the first
                // successful cast wins and the rest are skipped.
                var wall = ghGoo as VisualARQ.Grasshopper.Types.GhVaWall;
                if (wall != null)
                    result = wall.Thickness();
                else
                {
                    var slab = ghGoo as VisualARQ.Grasshopper.Types.GhVaSlab;
                    if (slab != null)
                        result = slab.Thickness();
                    else
                    {
                        var wallStyle = ghGoo as VisualARQ.Grasshopper.Types.GhVaWallStyle;
                        if (wallStyle != null)
                            result = wallStyle.Thickness();
                        else
                        {
                            var slabStyle = ghGoo as VisualARQ.Grasshopper.Types.GhVaSlabStyle;
                            if (slabStyle != null)
                                result = slabStyle.Thickness();
                            else
                                AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, "This component only works with Walls and Slabs.");
                        }
                    }
                }
            }

            // Runs on every path, including a failed read, writing 0 when nothing matched.
            SetDataNumber(DA, 0, result);
        }

        /// <summary>
        /// Gets the image associated with this component.
        /// </summary>
        protected override Bitmap Icon
        {
            get { return Module1.GetResourceBitmap("GhVaGetThickness"); }
        }
    }
}
