/*
 * Wraps a generic style as a GhVaStyle with its own Grasshopper type name. CastFrom defers to the
 * base, with its return marshalled as a one-byte value. Instantiate returns a GhVaGhStyle for a
 * given id, so the concrete type is kept when a style is made from an id.
 */
namespace VisualARQ.Grasshopper.Types
{
    using System;
    using System.Runtime.InteropServices;
    using Quavevia;


    /// <summary>
    /// Retrieves or stores the data specific to the generic styles
    /// </summary>
    public class GhVaGhStyle : GhVaStyle
    {
        public GhVaGhStyle(TbDbObjectId objectId) : base(objectId) { }
        public GhVaGhStyle(TbDbHandle h, string name) : base(h, name) { }
        public GhVaGhStyle() { }
        public override string TypeName => "Grasshopper Style";
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool CastFrom(Object pObject)
        {
            return base.CastFrom(pObject);
        }
        #region Overrides
        public override GhVaStyle Instantiate(TbDbObjectId id) { return new GhVaGhStyle(id); }
        #endregion
    }
}
