using Grasshopper.Kernel;
using VisualARQ.Grasshopper.Types;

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

        /// <summary>
        /// Gives the options' style of type S (the empty style when they have none), profile,
        /// vertical, horizontal and insertion alignments and alignment offset, on outputs 0 to 5.
        /// </summary>
        protected unsafe void SetOpeningOptionOutputs<S>(IGH_DataAccess DA, GhVaOpeningOption option) where S : GhVaStyle, new()
        {
            TbDbObjectId styleId, profileId;
            option.styleId(&styleId);
            option.profileId(&profileId);
            SetDataStyle(DA, 0, styleId.IsNull ? new S() : new S().Instantiate(styleId));
            SetDataProfile(DA, 1, profileId);
            DA.SetData(2, (int)option.verticalAlignment());
            DA.SetData(3, (int)option.horizontalAlignment());
            DA.SetData(4, (int)option.insertAlignment());
            SetDataNumber(DA, 5, option.alignmentOffset());
        }
    }
}
