/*
 * Defines the annotation options value and the annotation product wrapper.
 * GhVaUserAnnotationOption adds a rotation and a per-axis scale vector to the style id kept by its
 * TB_Option base. GhVaUserAnnotation is a GhVaProduct whose static constructor assigns the shared
 * Class.
 */
namespace VisualARQ.Grasshopper.Types
{
    using System;
    using Quavevia;
    using TB = Quavevia;
    using Quavevia.Collection;
    using Quavevia.Grasshopper;
    using Grasshopper;
    using Rhino;
    using Rhino.Geometry;

    /// <summary>
    /// Retrieves or stores the data specific to the Options object.
    /// </summary>
    public class GhVaUserAnnotationOption : TB_Option
    {
        #region Constructor
        /// <summary>
        /// Takes rotation and scale as given. The scale is a Vector3d, so x, y and z can differ.
        /// </summary>
        public GhVaUserAnnotationOption(TbDbObjectId styleId, double rotation, Vector3d scale) : base(styleId)
        {
            mRotation = rotation;
            mScale = scale;
        }

        /// <summary>
        /// Defaults to rotation 0 and a scale of (1, 1, 1), a unit factor on every axis.
        /// </summary>
        public GhVaUserAnnotationOption() : base()
        {
            mRotation = 0;
            mScale = new Vector3d(1, 1, 1);
        }
        #endregion

        public override string TypeName => "Annotation Options";
        public override string ToString() { return "Annotation Options"; }

        #region Instance Properties/Methods
        public double rotation() { return mRotation; }
        /// <summary>
        /// Vector3d is a struct, so the caller receives its own copy of the scale.
        /// </summary>
        public Vector3d scale() { return mScale; }
        #endregion
    }

    # region UserAnnotation
    /// <summary>
    /// Retrieves or stores the data specific to the element object.
    /// </summary>
    public class GhVaUserAnnotation : GhVaProduct
    {
        #region Constructors
        public GhVaUserAnnotation(TbDbObjectId id) : base(id) { }
        public GhVaUserAnnotation(Guid guid) : base(guid) { }
        public GhVaUserAnnotation() { }
        #endregion

        #region GhVaProduct specific methods
        public override GhVaProduct Instantiate(TbDbObjectId id)
        {
            // Returns a GhVaUserAnnotation for the id, keeping the annotation type.
            return new GhVaUserAnnotation(id);
        }
        #endregion

        static unsafe GhVaUserAnnotation()
        {
            // Class is assigned from the value Module1.eaq() returns.
            Class = Module1.eaq();
        }
    }
    #endregion
}
