/*
 * Window settings and the window wrapper. GhVaWindowOption adds opening side, aperture, maximum
 * aperture and cut depth to the shared opening options, and its full constructor passes the shared
 * values to GhVaOpeningOption. GhVaWindow wraps a window id and binds Class to the window class in
 * its static constructor.
 */
using System;
using Rhino.Geometry;
using VisualARQ;
using Tibo;
using Quavevia;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaWindowOption : GhVaOpeningOption
    {
        public GhVaWindowOption(TbDbObjectId styleId, TbDbObjectId profileId, VaDbOpening.VerticalAlignment verticalAlignment,
                                VaDbOpening.HorizontalAlignment horizontalAlignment, VaDbOpening.Alignment insertAlignment,
                                double alignmentOffset, VaDbOpening.OpeningSide openingSide, double aperture, double elevation, double maxAperture, double cutDepth)
            : base(styleId, profileId, verticalAlignment, horizontalAlignment, insertAlignment, alignmentOffset, elevation)
        {
            // Only the window-specific values are stored here; the base constructor has already
            // taken the rest.
            mOpeningSide = openingSide;
            mAperture = aperture;
            mMaxAperture = maxAperture;
            mCutDepth = cutDepth;
        }

        public GhVaWindowOption()
        {
            // Only the opening side and aperture are set here. Maximum aperture, cut depth and
            // elevation keep whatever the base constructor and field declarations give them,
            // unlike the door defaults.
            mOpeningSide = VaDbOpening.OpeningSide.kLeft;
            mAperture = 0.0;
        }

        public override string TypeName
        {
            get { return "Window Options"; }
        }

        public override string ToString()
        {
            return "Window Options";
        }

        public VaDbOpening.OpeningSide openingSide()
        {
            return mOpeningSide;
        }

        public double aperture()
        {
            return mAperture;
        }

        public double maxAperture()
        {
            return mMaxAperture;
        }

        public double cutDepth()
        {
            return mCutDepth;
        }
    }

    public partial class GhVaWindow : GhVaProduct
    {
        public GhVaWindow(TbDbObjectId id)
            : base(id)
        { }
        public GhVaWindow(Guid guid)
            : base(guid)
        { }

        public GhVaWindow()
        {

        }
        /// <summary>
        /// Returns a new GhVaWindow for the id.
        /// </summary>
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            return new GhVaWindow(id);
        }

        static unsafe GhVaWindow()
        {
            Class = Module1.GetWindowClass();
        }
    }
} // namespace
