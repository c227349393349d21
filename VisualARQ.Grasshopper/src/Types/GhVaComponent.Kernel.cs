using System.Collections.Generic;
using Tibo;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaComponent
    {
        /// <summary>
        /// References the component of this handle; it is found when loaded.
        /// </summary>
        public GhVaComponent(TbDbHandle h) : base(h) { }

        /// <summary>
        /// The component's name in the kernel.
        /// </summary>
        public virtual string Name
        {
            get
            {
                DbObject component = DbObject;
                return component == null ? null : component.Name;
            }
        }

        /// <summary>
        /// The value the component's kernel object holds under the name, else the fallback.
        /// </summary>
        public T Value<T>(string name, T fallback = default(T))
        {
            DbObject component = DbObject;
            return component == null ? fallback : component.Get(name, fallback);
        }

        /// <summary>
        /// A copy of this component made a sub-component of the owner; null when either is not
        /// loaded.
        /// </summary>
        public GhVaComponent Clone(GhVaComponent pOwner)
        {
            DbObject component = DbObject;
            DbObject owner = pOwner == null ? null : pOwner.DbObject;
            if (component == null || owner == null)
                return null;
            DbObject copy = component.CopyInto(owner.Database, owner);
            return KernelClasses.Wrap<GhVaComponent>(copy.Id);
        }

        /// <summary>
        /// The sub-components of the owner, in order, each as the component type of its class.
        /// </summary>
        public static unsafe ErrorStatus GetComponents(VaDbComponent* pOwner, List<GhVaComponent> pComponents)
        {
            DbObject owner = DbObject.From(pOwner);
            if (owner == null)
                return ErrorStatus.eNullPtr;
            foreach (DbObject child in owner.Children)
                if (!child.Erased && child.IsA("VaDbComponent"))
                    pComponents.Add(KernelClasses.Wrap<GhVaComponent>(child.Id));
            return ErrorStatus.eOk;
        }
    }
}
