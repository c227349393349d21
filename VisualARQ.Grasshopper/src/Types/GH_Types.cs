/*
 * Option value types, each holding a style id (passed to TB_Option) plus the settings for one kind
 * of VisualARQ object: railing, stair, section, roof, user element, furniture, window and slab.
 * Each class stores its constructor arguments in fields declared in other parts of the partial
 * class. It exposes them through lowercase getter methods and gives a fixed label from TypeName
 * and ToString. Parameterless constructors, where present, fill in defaults. List settings (roof
 * slopes, slab thicknesses) are copied when the option is built, but the getters return the stored
 * list itself, so changes a caller makes to it change the option.
 */
using System;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaRailingOption : TB_Option
    {
        /// <summary>
        /// Stores alignment, offset from that alignment and height exactly as given, with no range
        /// checks.
        /// </summary>
        public GhVaRailingOption(TbDbObjectId styleId, VaDbRailing.Alignment alignment, double alignmentOffset, double height) : base(styleId)
        {
            mAlignment = alignment;
            mAlignmentOffset = alignmentOffset;
            mHeight = height;
        }
        public override string TypeName
        {
            get { return "Railing Options"; }
        }

        /// <summary>
        /// ToString returns the same text as TypeName, so a panel shows the type label and not the
        /// stored values.
        /// </summary>
        public override string ToString() { return "Railing Options";  }

        public VaDbRailing.Alignment alignment() { return mAlignment; }
        public double alignmentOffset() { return mAlignmentOffset; }
        public double height() { return mHeight; }
    }

    public partial class GhVaStairOption : TB_Option
    {
        /// <summary>
        /// Tread count and tread size are stored separately, and nothing here keeps them consistent
        /// with the height.
        /// </summary>
        public GhVaStairOption(TbDbObjectId styleId, VaDbStair.Alignment alignment, double height, double width, int treadCount, double tread, double startSlabThickness, double endSlabThickness) : base(styleId)
        {
            mAlignment = alignment;
            mHeight = height;
            mWidth = width;
            mTreadCount = treadCount;
            mTread = tread;
            mStartSlabThickness = startSlabThickness;
            mEndSlabThickness = endSlabThickness;
        }
        public override string TypeName
        {
            get { return "Stair Options"; }
        }

        public override string ToString() { return "Stair Options"; }

        public VaDbStair.Alignment alignment() { return mAlignment; }
        public double height() { return mHeight; }
        public double width() { return mWidth;}
        public int treadCount() { return mTreadCount;}
        public double tread() { return mTread; }
        public double startSlabThickness() { return mStartSlabThickness; }
        public double endSlabThickness() { return mEndSlabThickness; }
    }

    public partial class GhVaSectionOption : TB_Option
    {
        /// <summary>
        /// Depth and reference text are stored as given, and refText may be null.
        /// </summary>
        public GhVaSectionOption(TbDbObjectId styleId, double depth, string refText) : base(styleId)
        {
            mDepth = depth;
            mRefText = refText;
        }
        public override string TypeName
        {
            get { return "Section Options"; }
        }

        public override string ToString() { return "Section Options"; }

        public double depth() { return mDepth; }
        public string refText() { return mRefText; }
    }

    public partial class GhVaRoofOption : TB_Option, IDisposable
    {
        /// <summary>
        /// The slopes list is copied, so a null slopes argument throws ArgumentNullException in the
        /// List constructor.
        /// </summary>
        public GhVaRoofOption(TbDbObjectId styleId, VaDbRoof.RoofType type, VaDbSlabStyle.EdgeCutType edgeCut, System.Collections.Generic.List<double> slopes, Rhino.Geometry.Vector3d direction, double topHeight, VaDbSlab.Alignment alignment) : base(styleId)
        {
            mType = type;
            mEdgeCut = edgeCut;
            mDirection = direction;
            mTopHeight = topHeight;
            mAlignment = alignment;
            mSlopes = new System.Collections.Generic.List<double>(slopes);
        }

        /// <summary>
        /// Single-slope form. It wraps slope in a one-element list, so slopes() has the same shape
        /// for both constructors. For example, a slope of 0.5 gives [0.5].
        /// </summary>
        public GhVaRoofOption(TbDbObjectId styleId, VaDbRoof.RoofType type, VaDbSlabStyle.EdgeCutType edgeCut, double slope, Rhino.Geometry.Vector3d direction, double topHeight, VaDbSlab.Alignment alignment) : base(styleId)
        {
            mType = type;
            mEdgeCut = edgeCut;
            mDirection = direction;
            mTopHeight = topHeight;
            mAlignment = alignment;
            mSlopes = new System.Collections.Generic.List<double>();
            mSlopes.Add(slope);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Defaults are gable type, both edges cut, top height 0, one slope of 0.3 and direction +X
        /// (1, 0, 0). The style id comes from TB_Option's parameterless constructor.
        /// </summary>
        public GhVaRoofOption() 
        { 
            mType = VaDbRoof.RoofType.Gable; 
            mEdgeCut = VaDbSlabStyle.EdgeCutType.BothEdges; 
            mTopHeight = 0.0; 
            mSlopes = new System.Collections.Generic.List<double>(); 
            mSlopes.Add(0.3); 
            Rhino.Geometry.Vector3d direction = new Rhino.Geometry.Vector3d(1.0, 0.0, 0.0); 
            mDirection = direction; 
            GC.KeepAlive(this); 
        }

        private void DisposeSlopes()
        {
            System.IDisposable disposable = mSlopes as System.IDisposable;
            if (null != disposable)
                disposable.Dispose();

            GC.KeepAlive(this);
        }

        public override string TypeName 
        { 
            get { return "Roof Options"; } 
        }
        public override string ToString() { return "Roof Options"; }

        public VaDbRoof.RoofType type() { return mType; }
        public VaDbSlabStyle.EdgeCutType edgeCut() { return mEdgeCut; }
        public System.Collections.Generic.List<double> slopes() { return mSlopes; } 
        public Rhino.Geometry.Vector3d direction() { return mDirection; }
        public double topHeight() { return mTopHeight; }
        public VaDbSlab.Alignment alignment() { return mAlignment; }

        /// <summary>
        /// The disposing flag is true only when called from Dispose(), and only then does the
        /// slopes cleanup run.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                this.DisposeSlopes();
        }

        /// <summary>
        /// Sealed, so subclasses add cleanup through Dispose(bool). SuppressFinalize follows the
        /// usual dispose pattern.
        /// </summary>
        public sealed override void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    public partial class GhVaUserElementOption : TB_Option
    {
        /// <summary>
        /// Rotation and scale per axis are stored as given.
        /// </summary>
        public GhVaUserElementOption(TbDbObjectId styleId, double rotation, Rhino.Geometry.Vector3d scale) : base(styleId)
        {
            mRotation = rotation;
            mScale = scale;
        }

        /// <summary>
        /// Defaults are no rotation and unit scale (1, 1, 1) on every axis.
        /// </summary>
        public GhVaUserElementOption() 
        {
            mRotation = 0.0;
            Rhino.Geometry.Vector3d scale = new Rhino.Geometry.Vector3d(1.0, 1.0, 1.0);
            mScale = scale;          
        }
        public override string TypeName
        {
            get { return "Element Options"; }
        }

        public override string ToString() { return "Element Options"; }

        public double rotation() { return mRotation;}
        public Rhino.Geometry.Vector3d scale() { return mScale; }
    }

    public partial class GhVaFurnitureOption : TB_Option
    {
        /// <summary>
        /// Same fields and defaults as GhVaUserElementOption, under a furniture label.
        /// </summary>
        public GhVaFurnitureOption(TbDbObjectId styleId, double rotation, Rhino.Geometry.Vector3d scale) : base(styleId)
        {
            mRotation = rotation; 
            mScale = scale; 
        }

        public GhVaFurnitureOption() 
        { 
            mRotation = 0.0; Rhino.Geometry.Vector3d scale = new Rhino.Geometry.Vector3d(1.0, 1.0, 1.0); 
            mScale = scale;          
        }
        public override string TypeName
        {
            get { return "Furniture Options"; }
        }

        public override string ToString() { return "Furniture Options"; }

        public double rotation() { return mRotation; } 
        public Rhino.Geometry.Vector3d scale() { return mScale; } 
    }

    public partial class GhVaWindowOption : GhVaOpeningOption
    {
        /// <summary>
        /// Style, profile, alignments, offset and elevation go to GhVaOpeningOption. Only opening
        /// side, aperture, maximum aperture and cut depth are kept here.
        /// </summary>
        public GhVaWindowOption(TbDbObjectId styleId, TbDbObjectId profileId, VaDbOpening.VerticalAlignment verticalAlignment, VaDbOpening.HorizontalAlignment horizontalAlignment, VaDbOpening.Alignment insertAlignment, double alignmentOffset, VaDbOpening.OpeningSide openingSide, double aperture, double elevation, double maxAperture, double cutDepth) : base(styleId, profileId, verticalAlignment, horizontalAlignment, insertAlignment, alignmentOffset, elevation)
        {
            mOpeningSide = openingSide;
            mAperture = aperture;
            mMaxAperture = maxAperture;
            mCutDepth = cutDepth;
        }
        /// <summary>
        /// Defaults set only opening side Right and aperture 0. Maximum aperture, cut depth and the
        /// base fields keep their field defaults.
        /// </summary>
        public GhVaWindowOption() { mOpeningSide = VaDbOpening.OpeningSide.Right; mAperture = 0.0; }

        public override string TypeName
        {
            get { return "Window Options"; }
        }

        public override string ToString() { return "Window Options"; }

        public VaDbOpening.OpeningSide openingSide() { return mOpeningSide; }
        public double aperture() { return mAperture; }
        public double maxAperture() { return mMaxAperture; }
        public double cutDepth() { return mCutDepth; }
    }

    public partial class GhVaSlabOption : TB_Option
    {
        /// <summary>
        /// A null thickness list stays null and is not replaced by an empty list, so callers of
        /// thickness() must handle both null and empty.
        /// </summary>
        public GhVaSlabOption(TbDbObjectId styleId, VaDbSlab.Alignment alignment, System.Collections.Generic.List<double> thickness, VaDbSlabStyle.EdgeCutType edgeCut) : base(styleId)
        {
            mAlignment = alignment;
            mThickness = (thickness != null) ? new System.Collections.Generic.List<double>(thickness) : (System.Collections.Generic.List<double>)null;
            mEdgeCut = edgeCut;
        }
        /// <summary>
        /// Copy constructor. It copies the thickness list, so the copy and the source never share a
        /// list. A null list stays null.
        /// </summary>
        public GhVaSlabOption(GhVaSlabOption option) : base(option)
        {
            mAlignment = option.mAlignment;
            mThickness = (option.mThickness != null) ? new System.Collections.Generic.List<double>(option.mThickness) : (System.Collections.Generic.List<double>)null;
            mEdgeCut = option.mEdgeCut;
        }
        /// <summary>
        /// Defaults are top alignment, an empty thickness list and a perpendicular edge cut.
        /// </summary>
        public GhVaSlabOption() 
        { 
            mAlignment = VaDbSlab.Alignment.Top; 
            mThickness = new System.Collections.Generic.List<double>(); 
            mEdgeCut = VaDbSlabStyle.EdgeCutType.Perpendicular; 
        }

        /// <summary>
        /// Duplicate goes through the copy constructor, so duplicating a slab option in Grasshopper
        /// gives a separate thickness list.
        /// </summary>
        public override global::Grasshopper.Kernel.Types.IGH_Goo Duplicate() { global::Grasshopper.Kernel.Types.IGH_Goo res = new GhVaSlabOption(this); return res; }
        
        public override string TypeName
        {
            get { return "Slab Options"; }
        }

        public override string ToString() { return "Slab Options"; }

        public VaDbSlab.Alignment alignment() { return mAlignment; }
        public System.Collections.Generic.List<double> thickness() { return mThickness; }
        public VaDbSlabStyle.EdgeCutType edgeCut() { return mEdgeCut; }
    }
}
