/*
 * Defines three Grasshopper components in the VisualARQ curtain wall panel. The first builds a
 * curtain wall style from a name, a list of components and two enumerated panel settings. The
 * second exposes those same four values from an existing style. The third splits one curtain wall
 * into its path curve and its options. Each class adds its parameters through the Grasshopper
 * managers, and that order fixes the indices used later: pManager[2] and pManager[3] for the enum
 * inputs, and outputs 0 and 1 in SolveInstance. The style builder and the style deconstructor use
 * the same panel type codes (0/1) and alignment codes (0/1/2).
 */
using System;

using Grasshopper.Kernel;


namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    /// Component whose inputs are the same name, component list, panel type and alignment that
    /// GhVaCurtainWallStyleDecompose returns as outputs.
    /// </summary>
    public class GhVaCurtainWallStyleCreate : VA_Component
    {
        /// <summary>
        /// The base call passes display name, nickname, description and the VisualARQ / 02.Curtain
        /// Wall placement that every component in these files shares.
        /// </summary>
        public GhVaCurtainWallStyleCreate() : base("Curtain Wall Style", "CurtainWallSty", "Create a curtain wall style from atomic inputs.", "VisualARQ", "02.Curtain Wall")
        {
        }

        public override Guid ComponentGuid
        {
            // A fixed GUID identifies the component in saved Grasshopper definitions, so changing
            // it would detach existing instances from this class.
            get { return new Guid("{9E159915-822B-4A95-B8B6-BB970A2A0A91}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            // The default text is used when nothing is connected to the Name input.
            pManager.AddTextParameter("Name", "N", "Curtain wall style name", GH_ParamAccess.item, "New curtain wall style");

            //Input - Components
            Parameters.GhVaComponentParam<Types.GhVaComponent> param = new Parameters.GhVaComponentParam<Types.GhVaComponent>(); 
            // The description is kept on the parameter and also passed to AddParameter, so the
            // tooltip and the parameter carry the same text.
            param.Description = "Curtain wall style components\n(Frame, Mullion, Cell and Support components)";
            // List access lets one style receive all its frame, mullion, cell and support
            // components in a single solution.
            pManager.AddParameter(param, "Components", "C", param.Description, GH_ParamAccess.list);

            //Input - Panel Type
            AddEnumParameter(pManager, "Panel Type", "T", "Type\nFlat panel=0, Curved panel=1", GH_ParamAccess.item, 1);
            // Index 2 holds only because Name (0) and Components (1) were added first; the null
            // check skips the named values if that slot is not a Param_Enum.
            var panelTypeParam = pManager[2] as Quavevia.Grasshopper.Param_Enum;
            if (panelTypeParam != null)
            {
                // Named values pair each code with a label and icon; the registered default 1
                // selects Curved panel.
                panelTypeParam.AddNamedValue("Flat panel", 0, Properties.Resources.GhVaCurtainWallFlatPanel);
                panelTypeParam.AddNamedValue("Curved panel", 1, Properties.Resources.GhVaCurtainWallCurvedPanel);
            }

            //Input - Panel Alignment
            AddEnumParameter(pManager, "Panel Alignment", "A", "Position relative to frame\nInterior=0, Center=1, Exterior=2", GH_ParamAccess.item, 1);
            // Index 3 is the parameter added just above, following Panel Type; its default 1
            // selects Center.
            var panelAlignmentParam = pManager[3] as Quavevia.Grasshopper.Param_Enum;
            if (panelAlignmentParam != null)
            {
                panelAlignmentParam.AddNamedValue("Interior", 0, Properties.Resources.GhVaAlignInterior);
                panelAlignmentParam.AddNamedValue("Center", 1, Properties.Resources.GhVaAlignCenter);
                panelAlignmentParam.AddNamedValue("Exterior", 2, Properties.Resources.GhVaAlignExterior);
            }
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            var paramStyle = new Parameters.GhVaCurtainWallStyleParam();
            // Item access yields one style per solution.
            pManager.AddParameter(paramStyle, "Style", "S", "Resulting curtain wall style", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Properties.Resources.GhVaCurtainWallStyleCreate; }
        }
    }

    /// <summary>
    /// Reverses the style builder: one style in, and the name, component list and both panel codes
    /// out, in the same order as the builder's inputs.
    /// </summary>
    public class GhVaCurtainWallStyleDecompose : VA_Component
    {
        public GhVaCurtainWallStyleDecompose() : base("Deconstruct Curtain Wall Style", "DeCurtainWallSty", "Deconstruct a curtain wall style into its constituent parts.", "VisualARQ", "02.Curtain Wall")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{B44E63D8-1895-4521-B078-8E0B29449A57}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaCurtainWallStyleParam(), "Style", "S", "Input curtain wall style", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            // Output indices run Name 0, Components 1, Panel Type 2, Panel Alignment 3.
            pManager.AddTextParameter("Name", "N", "Curtain wall style name", GH_ParamAccess.item);

            //Output - Components
            var componentParam = new Parameters.GhVaComponentParam<Types.GhVaComponent>();
            // Same description text as the builder's Components input, so both sides describe the
            // list identically.
            componentParam.Description = "Curtain wall style components\n(Frame, Mullion, Cell and Support components)";
            pManager.AddParameter(componentParam, "Components", "C", componentParam.Description, GH_ParamAccess.list);

            //Output - Panel Type
            pManager.AddIntegerParameter("Panel Type", "T", "Type\nFlat panel=0, Curved panel=1", GH_ParamAccess.item);
            //Output - Panel Alignment
            pManager.AddIntegerParameter("Panel Alignment", "A", "Position relative to frame\nInterior=0, Center=1, Exterior=2", GH_ParamAccess.item);
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Properties.Resources.GhVaCurtainWallStyleDecompose; }
        }
    }


    /// <summary>
    /// Takes a single curtain wall and returns its path curve and its options object.
    /// </summary>
    public class GhVaCurtainWallComponents : VA_Component
    {
        public GhVaCurtainWallComponents() : base("Deconstruct Curtain Wall", "DeCurtainWall", "Deconstruct a curtain wall into its constituent parts.", "VisualARQ", "02.Curtain Wall")
        {
        }

        public override Guid ComponentGuid
        {
            get { return new Guid("{0E793C05-9AAD-48A2-960E-CD48EEFC28C7}"); }
        }

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new Parameters.GhVaCurtainWallParam(), "Curtain Wall", "W", "Input curtain wall", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            //Output - Path Curve
            pManager.AddCurveParameter("Curve", "C", "Path curve", GH_ParamAccess.item);

            //Output - Options
            pManager.AddParameter(new Parameters.GhVaCurtainWallOptionParam(), "Options", "O", "Curtain wall options", GH_ParamAccess.item);
        }

        /// <summary>
        /// Reads input 0 and writes the curve to output 0 and the options to output 1.
        /// </summary>
        protected override void SolveInstance(IGH_DataAccess DA)
        {
            // Starts as null and is filled through the ref argument.
            Types.GhVaCurtainWall curtainWall = null;
            // When GetDataProduct reports failure, the method returns before either output is set.
            if (!GetDataProduct(DA, 0, ref curtainWall))
                return;

            //Output - Path Curve
            SetDataCurve(DA, 0, curtainWall.PathCurve());

            //Output - Options
            SetDataOption(DA, 1, curtainWall.Option());
        }

        protected override System.Drawing.Bitmap Icon
        {
            get { return Properties.Resources.GhVaCurtainWallDecompose; }
        }
    }
}
