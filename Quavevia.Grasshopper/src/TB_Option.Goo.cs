/*
 * Supplies default behaviour for the Grasshopper goo interface that option types share. A copy
 * keeps the source's style id, which styleId hands out through a pointer. Serialization reads and
 * writes nothing but reports success, and no casts, proxy or script value are offered. Every value
 * counts as valid, and its description joins a fixed prefix to the subclass's TypeName.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;

namespace Quavevia.Grasshopper
{
    /// <summary>
    /// Represents a generic option for Grasshopper components.
    /// </summary>
    public abstract partial class TB_Option : IGH_Goo
    {
        public TB_Option(TB_Option other)
        {
            mStyleId = other.mStyleId;
        }

        public TB_Option()
        {
        }

        /// <summary>
        /// Writes the style id into the caller's buffer as a 64-bit value and returns that same
        /// pointer, so RetPtr must point to at least eight writable bytes.
        /// </summary>
        public unsafe TbDbObjectId* styleId(TbDbObjectId* RetPtr)
        {
            *(long*)RetPtr = 0L;
            *(long*)RetPtr = (long)mStyleId;
            return RetPtr;
        }

        /// <summary>
        /// Reports success without storing anything, so a subclass that holds data must override
        /// both Write and Read.
        /// </summary>
        public virtual bool Write(GH_IWriter pWriter)
        {
            return true;
        }

        public virtual bool Read(GH_IReader pReader)
        {
            return true;
        }

        public virtual IGH_GooProxy EmitProxy()
        {
            return null;
        }

        public virtual bool CastFrom(object pObject)
        {
            return false;
        }

        public virtual bool CastTo<T>(ref T t)
        {
            return false;
        }

        public virtual object ScriptVariable()
        {
            return null;
        }

        public virtual bool IsValid
        {
            get
            {
                return true;
            }
        }

        public virtual string IsValidWhyNot
        {
            get
            {
                return "";
            }
        }

        public virtual string TypeDescription
        {
            get
            {
                string prefix = "VisualARQ";
                string separator = " ";
                string typeName = TypeName;
                return string.Concat(prefix, separator, typeName);
            }
        }
    }
}
