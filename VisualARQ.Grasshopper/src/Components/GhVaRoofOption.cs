/*
 * Defines two mirrored Grasshopper components. One builds a roof options value from a style, a
 * type, an edge cut, slopes, a direction, a top height and a slab alignment, and the other splits
 * such a value into the same kinds of outputs. Both only register parameters here. They connect
 * through GhVaRoofOptionParam, which is the output of the create component and the input of the
 * deconstruct component.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Quavevia.Grasshopper;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaRoofOptionComponents : VA_Component
    {
        public GhVaRoofOptionComponents() :
            base("Deconstruct Roof Options", "DeRoofOpts", "Deconstruct a roof options into its constituent parts.", "VisualARQ", "11.Roof") { }

        public override System.Guid ComponentGuid => new System.Guid("{2BCE19A5-EABB-4532-B71C-9D0C9FF30E89}");

        protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaRoofOptionDecompose;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofOptionParam(), "Options", "O", "Input roof options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofStyleParam(), "Style", "S", "Roof style", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Type", "T", "Roof type\n0=Shed, 1=Gable, 2=Hip", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Edge Cut", "E", "Edge cut\n0=Square, 1=Plumb, 2=Flat, 10=Square (By Style), 11=Plumb (By Style), 12=Flat (By Style)", GH_ParamAccess.item);
            // AddNumberParameter returns the new parameter's index, and that index is used at once
            // to fetch the parameter. The as-cast yields null if that slot is not a Param_Number,
            // which is why the next line checks for null.
            Param_Number param_Number = pManager[pManager.AddNumberParameter("Slope", "S", "Roof slope in radians", GH_ParamAccess.list)] as Param_Number;
            // Marking the parameter as an angle lets Grasshopper treat its numbers as angles and
            // offer a degrees option, while the values themselves stay in radians.
            if (param_Number != null) param_Number.AngleParameter = true;
            pManager.AddVectorParameter("Direction", "D", "Roof direction", GH_ParamAccess.item);
            pManager.AddNumberParameter("Top height", "Th", "Roof top height", GH_ParamAccess.item);
            pManager.AddNumberParameter("Slab alignment", "SA", "Slab alignment", GH_ParamAccess.item);
        }
    }

    public class GhVaRoofOptionCreate : VA_Component
    {
        public GhVaRoofOptionCreate() :
            base("Roof Options", "RoofOpts", "Create roof options from atomic inputs.", "VisualARQ", "11.Roof") { }

        public override System.Guid ComponentGuid => new System.Guid("{E30DEC65-ACC7-4372-9FB9-8292E898F2B7}");

        protected override System.Drawing.Bitmap Icon => Properties.Resources.GhVaRoofOption;

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            Param_Integer type;
            Param_Integer edgeCut;
            Param_Integer slap;
            GhVaRoofStyleParam styPar = new GhVaRoofStyleParam();
            // The default roof style stored here is used whenever the Style input has no wire.
            styPar.AddPersistentData(new GhVaRoofStyle());
            pManager.AddParameter(styPar, "Style", "S", "Roof style", GH_ParamAccess.item);

            // Reading ParamCount before adding a parameter gives the index the new parameter will
            // take. The named values then attach to the right input even if inputs before it are
            // added or removed.
            int ix = pManager.ParamCount;
            pManager.AddIntegerParameter("Type", "T", "Roof type\n0=Shed, 1=Gable, 2=Hip", GH_ParamAccess.item, 0);
            type = pManager[ix] as Param_Integer;
            if (type != null)
            {
                // Named values let the user pick a roof type by its label; the integers match the
                // codes given in the description.
                type.AddNamedValue("Shed Roof (one slope)", 0);
                type.AddNamedValue("Gable Roof (two slopes)", 1);
                type.AddNamedValue("Hip Roof (four slopes)", 2);
            }

            ix = pManager.ParamCount;
            // The default of 2 selects Flat, and 255 is offered as the By Style choice.
            pManager.AddIntegerParameter("Edge Cut", "E", "Edge cut\n0=Square, 1=Plumb, 2=Flat, 255=By Style", GH_ParamAccess.item, 2);
            edgeCut = pManager[ix] as Param_Integer;
            if (edgeCut != null)
            {
                edgeCut.AddNamedValue("Square", 0);
                edgeCut.AddNamedValue("Plumb", 1);
                edgeCut.AddNamedValue("Flat", 2);
                edgeCut.AddNamedValue("By Style", 255);
            }

            // The default slope of 0.3 radians is about 17.2 degrees. List access lets one solve
            // receive several slope values at once.
            pManager.AddAngleParameter("Slope", "S", "Roof slope in radians", GH_ParamAccess.list, 0.3);
            Vector3d initDir = new Vector3d(1, 0, 0);
            // The default direction is the world X axis, (1, 0, 0); the description limits its use
            // to shed and gable roofs.
            pManager.AddVectorParameter("Direction", "D", "Roof ridge direction (Shed and Gable roofs)", GH_ParamAccess.item, initDir);
            pManager.AddNumberParameter("Top height", "Th", "Roof top height", GH_ParamAccess.item, 0);

            ix = pManager.ParamCount;
            pManager.AddIntegerParameter("Roof slab alignment", "SA", "Roof slab alignment\n0=Top, 1=Center, 2=Bottom", GH_ParamAccess.item, 0);
            // This uses the same ParamCount capture as Type and Edge Cut, so the Top, Center and
            // Bottom labels land on the alignment input, whose default of 0 means Top.
            slap = pManager[ix] as Param_Integer;
            if (slap != null)
            {
                slap.AddNamedValue("Top", 0);
                slap.AddNamedValue("Center", 1);
                slap.AddNamedValue("Bottom", 2);
            }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaRoofOptionParam(), "Options", "O", "Resulting roof options", GH_ParamAccess.item);
        }
    }
}
