/*
 * Component that builds a wall options value from a style, an alignment code, an alignment offset
 * and a height, the reverse of Deconstruct Wall Options. Every input has a default: an empty
 * style, alignment 1, offset 0.0 and height 0.0. Because of this the component produces options
 * even with nothing connected. Any failed read ends the solve without output, and otherwise one
 * new GhVaWallOption is written through SetDataOption.
 */
using System;
using System.Linq;

using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;
using Quavevia.Grasshopper;
using Grasshopper.Kernel.Types;
using Rhino;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWallOptionCreate : VA_Component
    {
        public override Guid ComponentGuid { get { return new Guid("68b23d0b-2016-46b8-80ee-0fd0dfb54df7"); } }
        public override GH_Exposure Exposure { get { return GH_Exposure.primary; } }
        
        public GhVaWallOptionCreate()
          : base("Wall Options", "WallOpts",
              "Create wall options from atomic inputs.",
              "VisualARQ", "01.Wall") {}

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            GhVaWallStyleParam styleParam = new GhVaWallStyleParam();
            // The empty style is the persistent default, so the Style input does not need a
            // connection.
            styleParam.AddPersistentData(new GhVaWallStyle());
            pManager.AddParameter(styleParam, "Style", "S", "Wall style", GH_ParamAccess.item);
            // The default alignment, 1, is the Center entry named below.
            AddEnumParameter(pManager, "Align", "A", "Wall alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item, 1);
            // pManager[1] is the alignment input because it is registered second. The three named
            // values and their icons are added only if the parameter really is a Param_Enum.
            Param_Enum aliParam = pManager[1] as Param_Enum;
            if (aliParam != null)
            {
                Bitmap icon = Module1.GetResourceBitmap("GhVaAlignHorLeft");
                aliParam.AddNamedValue("Left", 0, icon);
                icon = Module1.GetResourceBitmap("GhVaAlignHorCenter");
                aliParam.AddNamedValue("Center", 1, icon);
                icon = Module1.GetResourceBitmap("GhVaAlignHorRight");
                aliParam.AddNamedValue("Right", 2, icon);
            }
            pManager.AddNumberParameter("Offset", "O", "Wall alignment offset", GH_ParamAccess.item, 0.0);
            // Height defaults to 0.0. The option is built with that value as given, and this
            // component does not interpret it.
            pManager.AddNumberParameter("Height", "H", "Wall height", GH_ParamAccess.item, 0.0);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWallOptionParam(), "Options", "O", "Resulting wall options", GH_ParamAccess.item);
        }

        /// <summary>
        /// The empty style stands for the default one; the alignment code is kept as given.
        /// </summary>
        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaWallStyle style = null;
            // The initial values match the parameter defaults, but every successful GetData
            // overwrites them.
            int align = 1;
            double offset = 0, height = 0;
            if (!GetDataStyle(DA, 0, ref style) || !DA.GetData(1, ref align) || !DA.GetData(2, ref offset) || !DA.GetData(3, ref height))
                return;
            // The arguments follow the order in which Deconstruct Wall Options reads them back:
            // style id, alignment, offset, height.
            SetDataOption(DA, 0, new GhVaWallOption(style.Id, (VaDbWall.Alignment)align, offset, height));
        }

        protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaWallOption"); } }
        
    }
}
