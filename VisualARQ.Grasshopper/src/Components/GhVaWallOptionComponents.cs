/*
 * Component that splits a wall options value into its style, alignment code, alignment offset and
 * height. Solving reads the option and asks it for its style id through a pointer to a local
 * variable. When that id is null it outputs a new empty GhVaWallStyle, so a successfully read
 * option always fills the Style output. It then writes the alignment as an int and the two
 * numbers.
 */
using System;

using System.Drawing;
using Grasshopper.Kernel;
using Rhino.Geometry;
using VisualARQ.Grasshopper.Parameters;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public class GhVaWallOptionComponents : VA_Component
    {
        public override Guid ComponentGuid { get { return new Guid("fd78ccb9-5088-41c0-ab8a-1a38c85740bc"); } }
        public override GH_Exposure Exposure { get { return GH_Exposure.secondary; } }
        
        public GhVaWallOptionComponents()
          : base("Deconstruct Wall Options", "DeWallOpts",
              "Deconstruct a wall options into its constituent parts.",
              "VisualARQ", "01.Wall") {}

        protected override void RegisterInputParams(GH_InputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWallOptionParam(), "Options", "O", "Wall options", GH_ParamAccess.item);
        }

        protected override void RegisterOutputParams(GH_OutputParamManager pManager)
        {
            pManager.AddParameter(new GhVaWallStyleParam(), "Style", "S", "Wall style", GH_ParamAccess.item);
            pManager.AddIntegerParameter("Align", "A", "Wall alignment\n0=Left, 1=Center, 2=Right", GH_ParamAccess.item);
            pManager.AddNumberParameter("Offset", "O", "Wall alignment offset", GH_ParamAccess.item);
            pManager.AddNumberParameter("Height", "H", "Wall height", GH_ParamAccess.item);
        }

        protected override unsafe void SolveInstance(IGH_DataAccess DA)
        {
            GhVaWallOption option = null;
            if (!DA.GetData(0, ref option))
                return;
            // styleId fills this local in place below, and taking the local's address needs the
            // unsafe method context.
            TbDbObjectId styleId;
            option.styleId(&styleId);
            // A null id becomes the empty style, the same value that GhVaWallOptionCreate and
            // GhVaWallFromSolid use as their default Style input.
            SetDataStyle(DA, 0, styleId.IsNull ? new GhVaWallStyle() : new GhVaWallStyle(styleId));
            // The enum is cast to int to match the integer output (0=Left, 1=Center, 2=Right).
            // GhVaWallOptionCreate casts the same codes back to VaDbWall.Alignment.
            DA.SetData(1, (int)option.alignment());
            SetDataNumber(DA, 2, option.alignmentOffset());
            SetDataNumber(DA, 3, option.height());
        }

        protected override Bitmap Icon { get { return Module1.GetResourceBitmap("GhVaWallOptionDecompose"); } }
    }
}
