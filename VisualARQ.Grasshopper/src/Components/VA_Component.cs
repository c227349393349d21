/*
 * Bridges Grasshopper's data access to VisualARQ products, styles, components and profiles for
 * components derived from this class. The GetData helpers read an input slot and add a warning
 * naming the slot when it cannot be read, so a SolveInstance can simply return on false. The
 * SetData helpers wrap native ids or arrays into Grasshopper types before writing an output slot.
 * Native failures end in AddVisualARQError, which turns an ErrorStatus into an error message on
 * the component. Several helpers end with GC.KeepAlive(this), which keeps the component reachable
 * until the call has finished.
 */
using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using Tibo;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public abstract partial class VA_Component : TB_Component
    {
        public VA_Component(string name, string nickname, string description, string category, string subCategory)
            : base(name, nickname, description, category, subCategory)
        {
        }

        public bool GetDataProduct<T>(IGH_DataAccess DA, int pos, ref T pProduct) where T : GhVaProduct
        {
            // On failure the warning uses the input parameter's nickname, for example "Failed to
            // collect 'Wall' parameter."
            if (!DA.GetData(pos, ref pProduct))
            {
                string nickName = Params.Input[pos].NickName;
                string runtimeMessage = string.Format("Failed to collect '{0}' parameter.", nickName);
                AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, runtimeMessage);
                return false;
            }

            return true;
        }

        public bool GetDataProductList<T>(IGH_DataAccess DA, int pos, ref List<T> pList) where T : GhVaProduct
        {
            List<T> list = new List<T>();
            // pList is replaced by a new empty list before collection, so any list the caller
            // passed in is dropped, and on failure the caller still gets a non-null empty list.
            pList = list;

            if (!DA.GetDataList(pos, list))
            {
                GC.KeepAlive(this);
                // Returns true here as well, so an input that cannot be read is handled as an
                // empty list.
                return true;
            }

            return true;
        }

        public bool GetDataStyle<T>(IGH_DataAccess DA, int pos, ref T pStyle) where T : GhVaStyle
        {
            // After the base read succeeds, a style that is not valid is rejected, with its
            // IsValidWhyNot text as the warning.
            if (base.GetData(DA, pos, ref pStyle))
            {
                if (!pStyle.IsValid)
                {
                    AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, pStyle.IsValidWhyNot);
                    GC.KeepAlive(this);
                    return false;
                }
                return true;
            }
            return false;
        }

        public bool GetDataComponent<T>(IGH_DataAccess DA, int pos, ref T pComponent) where T : GhVaComponent
        {
            if (!DA.GetData(pos, ref pComponent))
            {
                string nickName = Params.Input[pos].NickName;
                string runtimeMessage = string.Format("Failed to collect '{0}' parameter.", nickName);
                AddRuntimeMessage(GH_RuntimeMessageLevel.Warning, runtimeMessage);
                return false;
            }

            return true;
        }

        public void SetDataStyle(IGH_DataAccess DA, int pos, GhVaStyle pStyle)
        {
            DA.SetData(pos, pStyle);
            GC.KeepAlive(this);
        }

        public void SetDataProfile(IGH_DataAccess DA, int pos, TbDbObjectId profileId)
        {
            DA.SetData(pos, new VA_Profile(profileId));
            GC.KeepAlive(this);
        }

        public unsafe void SetDataComponentList(IGH_DataAccess DA, int pos, VaDbComponent* pOwner)
        {
            ErrorStatus status;

            List<GhVaComponent> list = new List<GhVaComponent>();
            // GetComponents fills the list from the owner. Only on eOk is the list written;
            // otherwise the output stays unset and the status is reported as an error.
            status = GhVaComponent.GetComponents(pOwner, list);
            if (status == ErrorStatus.eOk)
            {
                DA.SetDataList(pos, list);
            }
            else
            {
                AddVisualARQError(status);
            }
        }

        public void SetDataProduct(IGH_DataAccess DA, int pos, TbDbObjectId productId)
        {
            GhVaProduct pProduct = CreateVARQProduct(productId);
            DA.SetData(pos, pProduct);
            GC.KeepAlive(this);
        }

        public void SetDataProductList(IGH_DataAccess DA, int pos, List<GhVaProduct> pProductList)
        {
            DA.SetDataList(pos, pProductList);
            GC.KeepAlive(this);
        }

        unsafe public void SetDataProfileList(IGH_DataAccess DA, int pos, TbDbObjectIdArray* profileIds)
        {
            List<VA_Profile> vaProfileList = new List<VA_Profile>();
            // Each native id is copied into a new VA_Profile, and the array length is read again
            // on every pass.
            for (int index = 0; index < Module1.ObjectIdArrayLength(profileIds); ++index)
                vaProfileList.Add(new VA_Profile(*Module1.ObjectIdArrayAt(profileIds, index)));
            // An empty array writes null instead of an empty list.
            if (vaProfileList.Count == 0)
                DA.SetData(pos, null);
            else
                DA.SetDataList(pos, vaProfileList);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The product of the id as the product type of its kernel class (a wall as a GhVaWall);
        /// a plain product when no type is bound to its class.
        /// </summary>
        public GhVaProduct CreateVARQProduct(TbDbObjectId productId)
        {
            return KernelClasses.Wrap<GhVaProduct>(productId);
        }

        public unsafe void AddVisualARQError(ErrorStatus status)
        {
            string statusMessage = null;
            // If the status text cannot be converted to a managed string, no message is added at
            // all.
            if (Module1.tbutNewString(Module1.tiboErrorStatusText(status), ref statusMessage) == ErrorStatus.eOk)
            {
                AddRuntimeMessage(GH_RuntimeMessageLevel.Error, string.Format("Solution error: {0}", statusMessage));
            }
            GC.KeepAlive(this);
        }
    }
} // namespace
