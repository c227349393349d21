using Grasshopper.Kernel.Types;

namespace Quavevia.Grasshopper
{
    public abstract partial class TB_Option
    {
        /// <summary>
        /// The style the option applies; a null id for options that have no style.
        /// </summary>
        protected TbDbObjectId mStyleId;

        public TB_Option(TbDbObjectId styleId)
        {
            mStyleId = styleId;
        }

        public abstract string TypeName { get; }

        /// <summary>
        /// A copy with the same values; options that share objects with their copies override it.
        /// </summary>
        public virtual IGH_Goo Duplicate()
        {
            return (IGH_Goo)MemberwiseClone();
        }

        /// <summary>
        /// The class of the option's style, read from the kernel; null when there is no style.
        /// </summary>
        public virtual unsafe TbRxClass* StyleClass()
        {
            Tibo.DbObject style = Tibo.DbObject.From(mStyleId);
            return style == null || style.Class == null ? null : style.Class.Pointer;
        }

        public virtual void Dispose()
        {
        }
    }
}
