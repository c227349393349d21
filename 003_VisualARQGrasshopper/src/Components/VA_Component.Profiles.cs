using System.Collections.Generic;
using Grasshopper.Kernel;
using Tibo;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public abstract partial class VA_Component
    {
        /// <summary>
        /// Reads the number inputs from pos to the last input, in order; false when one could not
        /// be read.
        /// </summary>
        public bool GetDataSizes(IGH_DataAccess DA, int pos, out double[] sizes)
        {
            sizes = new double[Params.Input.Count - pos];
            for (int i = 0; i < sizes.Length; i++)
            {
                if (!DA.GetData(pos + i, ref sizes[i]))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Makes a profile of the kernel class with the name and the sizes (in the order of the
        /// class's sizes) in the document's kernel database, and outputs it. Sizes that give no
        /// outline are refused and reported as an error.
        /// </summary>
        public unsafe void SetDataNewProfile(IGH_DataAccess DA, int pos, TbRxClass* pProfileClass, string name, double[] sizes)
        {
            DbObject profile;
            ErrorStatus status = Profiles.Make(Database.Active, RxClass.From(pProfileClass), name, sizes, out profile);
            if (status != ErrorStatus.eOk)
            {
                AddVisualARQError(status);
                return;
            }
            SetDataProfile(DA, pos, profile.Id);
        }

        /// <summary>
        /// The solve the profile components share: the name at input 0 and the sizes from input 1
        /// on make a profile of the kernel class, given at output 0.
        /// </summary>
        public unsafe void SolveNewProfile(IGH_DataAccess DA, TbRxClass* pProfileClass)
        {
            string name = null;
            double[] sizes;
            if (!DA.GetData(0, ref name) || !GetDataSizes(DA, 1, out sizes))
                return;
            SetDataNewProfile(DA, 0, pProfileClass, name, sizes);
        }

        /// <summary>
        /// The style of this name in the table (made when there is none) with the profile and sizes;
        /// null, with the error reported and a style made here erased, when they are refused.
        /// </summary>
        public unsafe DbObject ProfileStyle(TbDbObjectId tableId, string className, string name, VA_Profile profile, List<VA_Profile> sizes)
        {
            DbObject table = DbObject.From(tableId);
            DbObject style = Database.FindEntry(table, name);
            bool made = style == null;
            if (made)
                style = Database.Active.Add(className, table, name);
            ErrorStatus status = Module1.StyleSetProfiles((VaDbComponent*)style.Pointer, profile.Id, sizes);
            if (status != ErrorStatus.eOk)
            {
                if (made)
                    style.Erased = true;
                AddVisualARQError(status);
                return null;
            }
            return style;
        }

        /// <summary>
        /// Gives a style's name, components, profile and profile sizes, outputs 0 to 3.
        /// </summary>
        public unsafe void SetProfileStyleOutputs(IGH_DataAccess DA, GhVaStyle style)
        {
            VaDbComponent* pStyle = (VaDbComponent*)style.DbObject.Pointer;
            TbDbObjectIdArray sizes;
            SetDataString(DA, 0, style.Name);
            SetDataComponentList(DA, 1, pStyle);
            SetDataProfile(DA, 2, style.DbObject.Get("Profile", TbDbObjectId.Null));
            Module1.StyleGetProfileSizes(pStyle, &sizes);
            SetDataProfileList(DA, 3, &sizes);
            Module1.deleteArrayBuffer(sizes.data);
        }
    }
}
