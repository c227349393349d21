namespace VisualARQ.Grasshopper.Components
{
    public abstract partial class VA_Component
    {
        /// <summary>
        /// True when the kernel's status is eOk; otherwise the object just made is erased and the
        /// kernel's error given.
        /// </summary>
        protected bool KeepOrErase(Tibo.DbObject made, Tibo.ErrorStatus status)
        {
            if (status == Tibo.ErrorStatus.eOk)
                return true;
            made.Erased = true;
            AddVisualARQError(status);
            return false;
        }
    }
}
