/*
 * Defines the Grasshopper parameter that carries furniture styles. Its behavior comes from
 * GhVaStyleParam, typed to GhVaFurnitureStyle, and it adds only an identity, an icon and its
 * toolbar placement.
 */
using System;
using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaFurnitureStyleParam : GhVaStyleParam<Types.GhVaFurnitureStyle>
    {
        public GhVaFurnitureStyleParam() : base(new GH_InstanceDescription("Furniture Style", "FurnitureSty", "Represents a furniture style.", "Params", "Architectural styles"))
        { }

        public override Guid ComponentGuid => new Guid("{78EE88A5-B6DB-496F-80C9-50736F6387BB}");

        public override GH_Exposure Exposure => GH_Exposure.secondary;

        protected override System.Drawing.Bitmap Icon => Module1.GetResourceBitmap("GhVaFurnitureStyleParam");
    }
}
