/*
 * Shared input and output helpers for VisualARQ Grasshopper components. The reader methods fetch a
 * product, style or component from an input slot. When collection or validation fails, they add a
 * warning that names the input's nickname and return false, so the caller can stop solving. The
 * writer methods wrap native object ids or id arrays in Grasshopper wrapper types before setting
 * an output. A nonzero native error status is turned into a runtime error message through
 * AddVisualARQError.
 */
using System;
using System.Collections.Generic;

using Rhino.Geometry;
using Quavevia.Grasshopper;
using Quavevia.Grasshopper.TB_Forms;
using Quavevia.Grasshopper.Types;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Geometry;
using Grasshopper.Kernel.Types;

using Rhino;
using Tibo;

using VisualARQ.Grasshopper.Types;
using System.Windows.Forms;

namespace VisualARQ.Grasshopper.Components
{
    /// <summary>
    ///   <para>
    ///     Component base class of VisualARQ library.
    ///   </para>
    /// </summary>
    public abstract class VA_Component : TB_Component
    {
        /// <summary>
        /// Passes all five descriptive strings unchanged to TB_Component.
        /// </summary>
        public VA_Component(string name, string nickname, string description, string category, string subCategory) : base(name, nickname, description, category, subCategory)
        {
        }


        /// <summary>
        /// Reads one product of type T from input slot pos into pProduct, and returns false after
        /// adding a warning when nothing can be read.
        /// </summary>
        public bool GetDataProduct<T>(IGH_DataAccess DA, int pos, ref T pProduct) where T : GhVaProduct
        {
            // Adding runs time message to the owner
            string errString = null;
            if (!DA.GetData<T>(pos, ref pProduct))
            {
                errString = null;
                string nickName = this.Params.Input[pos].NickName;
                // For an input nicknamed "Beam", the warning reads "Failed to collect 'Beam'
                // parameter."
                errString = string.Format("Failed to collect '{0}' parameter.", (object)nickName);
                this.AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, errString);
                return false;
            }
            return true;
        }

        public bool GetDataProductList<T>(IGH_DataAccess DA, int pos, ref List<T> pList) where T : GhVaProduct
        {
            // pList is replaced by a new list before collecting, so any list the caller passed in
            // is discarded and the result is never null.
            pList = new List<T>();
            if (!DA.GetDataList<T>(pos, pList))
            {
                GC.KeepAlive((object)this);
                return true;
            }
            return true;
        }

        /// <summary>
        /// Reads a style through the base GetData and then validates it; returns false when the
        /// read fails or when the style reports itself invalid.
        /// </summary>
        public bool GetDataStyle<T>(IGH_DataAccess DA, int pos, ref T pStyle) where T : GhVaStyle
        {
            if (base.GetData<T>(DA, pos, ref pStyle))
            {
                if (!pStyle.IsValid)
                {
                    // IsValidWhyNot becomes the warning text, so the user sees the style's own
                    // reason for being rejected.
                    this.AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, pStyle.IsValidWhyNot);
                    GC.KeepAlive((object)this);
                    return false;
                }
            }
            else
                return false;
            return true;
        }

        /// <summary>
        /// Same flow as GetDataProduct, applied to component inputs of type T.
        /// </summary>
        public bool GetDataComponent<T>(IGH_DataAccess DA, int pos, ref T pComponent) where T : GhVaComponent
        {            
            // Adding runs time message to the owner
            string errString = null;
            if (!DA.GetData<T>(pos, ref pComponent))
            {
                errString = null;
                string nickName = this.Params.Input[pos].NickName;
                errString = string.Format("Failed to collect '{0}' parameter.", (object)nickName);
                this.AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, errString);
                return false;
            }
            return true;
        }

        public void SetDataStyle(IGH_DataAccess DA, int pos, GhVaStyle pStyle)
        {
            DA.SetData(pos, (object)pStyle);
            GC.KeepAlive((object)this);
        }

        /// <summary>
        /// Wraps the native id in a VA_Profile so that Grasshopper receives a managed object.
        /// </summary>
        public void SetDataProfile(IGH_DataAccess DA, int pos, TbDbObjectId profileId)
        {
            DA.SetData(pos, (object)new VA_Profile(profileId));
            GC.KeepAlive((object)this);
        }

        /// <summary>
        /// Converts each id in the native array into a VA_Profile, in array order, and emits the
        /// profiles as a list.
        /// </summary>
        unsafe public void SetDataProfileList(IGH_DataAccess DA, int pos, TbDbObjectIdArray* profileIds)
        {
            List<VA_Profile> vaProfileList = new List<VA_Profile>();
            // The length is queried from native code on every pass, so the array must stay valid
            // for the whole loop.
            for (int index = 0; index < NativeMethods.ObjectIdArrayLength(profileIds); ++index)
                vaProfileList.Add(new VA_Profile(*NativeMethods.ObjectIdArrayAt(profileIds, index)));
            // An empty array produces a null item instead of an empty list.
            if (vaProfileList.Count == 0)
                DA.SetData(pos, (object)null);
            else
                DA.SetDataList(pos, (IEnumerable<VA_Profile> )vaProfileList);
            // GC.KeepAlive keeps this component reachable until the native calls above have
            // finished.
            GC.KeepAlive((object)this);
        }

        /// <summary>
        /// Sets the output to the components that GhVaComponent.GetComponents collects from pOwner;
        /// a nonzero status posts an error instead and leaves the output unset.
        /// </summary>
        unsafe public void SetDataComponentList(IGH_DataAccess DA, int pos, VaDbComponent* pOwner)
        {
            List<GhVaComponent> componentList = new List<GhVaComponent>();
            ErrorStatus components = GhVaComponent.GetComponents(pOwner, componentList);
            if (components == 0)
                DA.SetDataList(pos, (IEnumerable<GhVaComponent>)componentList);
            else
                this.AddVisualARQError(components);
        }

        /// <summary>
        /// CreateVARQProduct turns the id into a product wrapper, which is then set as a single
        /// item.
        /// </summary>
        public void SetDataProduct(IGH_DataAccess DA, int pos, TbDbObjectId productId)
        {
            GhVaProduct data = (GhVaProduct)null;
            data = this.CreateVARQProduct(productId);
            DA.SetData(pos, (object)data);
            GC.KeepAlive((object)this);
        }

        public void SetDataProductList(IGH_DataAccess DA, int pos, List<GhVaProduct> pProductList)
        {
            DA.SetDataList(pos, (IEnumerable<GhVaProduct>)pProductList);
            GC.KeepAlive((object)this);
        }

        /// <summary>
        /// The output shape depends on the array length: 0 gives a null item, 1 gives a single item
        /// through SetDataProduct, and 2 or more gives a list with one product per id in array
        /// order.
        /// </summary>
        unsafe public void SetDataProductList(IGH_DataAccess DA, int pos, TbDbObjectIdArray* productIds)
        {
            if (NativeMethods.ObjectIdArrayLength(productIds) > 0)
            {
                if (NativeMethods.ObjectIdArrayLength(productIds) == 1)
                { 
                    this.SetDataProduct(DA, pos, *NativeMethods.ObjectIdArrayAt(productIds, 0));
                }
                else
                {
                    List<GhVaProduct> ghVaProductList = new List<GhVaProduct>();
                    for (int index = 0; index < NativeMethods.ObjectIdArrayLength(productIds); ++index)
                    {
                        GhVaProduct ghVaProduct = this.CreateVARQProduct(*NativeMethods.ObjectIdArrayAt(productIds, index));
                        ghVaProductList.Add(ghVaProduct);
                    }
                    DA.SetDataList(pos, (IEnumerable<GhVaProduct>)ghVaProductList);
                }
            }
            else
                DA.SetData(pos, (object)null);
            GC.KeepAlive((object)this);
        }

        /// <summary>
        /// Converts a native status to text and posts it as an error such as "Solution error:
        /// &lt;text&gt;"; if the text conversion returns a nonzero code, no message is added.
        /// </summary>
        unsafe public void AddVisualARQError(ErrorStatus status)
        {
            string errStr = null;
            if (NativeMethods.tbutNewString(NativeMethods.tiboErrorStatusText(status), ref errStr) == 0)
                this.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, string.Format("Solution error: {0}", (object)errStr));
            GC.KeepAlive((object)this);
        }

    }
}
