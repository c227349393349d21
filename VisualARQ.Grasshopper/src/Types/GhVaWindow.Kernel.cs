using Rhino.Geometry;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaWindow
    {
        /// <summary>
        /// The host the window was inserted in, as the product type of its class; an empty host
        /// when it has none.
        /// </summary>
        public GhVaHost Host()
        {
            return KernelClasses.Wrap<GhVaHost>(Value("Host", TbDbObjectId.Null));
        }

        /// <summary>
        /// The window's reference plane: at its insertion point in its host, along the host, up.
        /// </summary>
        public override Plane Plane()
        {
            return DbObject == null ? Rhino.Geometry.Plane.Unset : Tibo.Windows.Plane(DbObject);
        }

        /// <summary>
        /// The options the window was made with.
        /// </summary>
        public GhVaWindowOption Option()
        {
            return new GhVaWindowOption(StyleId(), Value("Profile", TbDbObjectId.Null),
                Value("VerticalAlignment", VaDbOpening.VerticalAlignment.kBottom), Value("HorizontalAlignment", VaDbOpening.HorizontalAlignment.kLeft),
                Value("InsertAlignment", VaDbOpening.Alignment.kInterior), Value("AlignmentOffset", 0.0), Value("OpeningSide", VaDbOpening.OpeningSide.kLeft),
                Value("Aperture", 0.0), Value("Elevation", 0.0), Value("MaxAperture", 0.0), Value("CutDepth", 0.0));
        }
    }
}
