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

        /// <summary>
        /// A railing part of the class with the name (input 0) and the profile (input 1); null when
        /// an input has no value, or with the error reported when the profile is refused.
        /// </summary>
        public DbObject AddRailingPart(IGH_DataAccess DA, string className)
        {
            string name = null;
            VA_Profile profile = null;
            if (!DA.GetData(0, ref name) || !DA.GetData(1, ref profile))
                return null;
            DbObject part;
            ErrorStatus status = Tibo.Railings.AddPart(Database.Active, className, name, profile.Id, out part);
            if (status != ErrorStatus.eOk)
            {
                AddVisualARQError(status);
                return null;
            }
            return part;
        }

        /// <summary>
        /// A curtain wall frame or mullion of the class with the name (input 0) and a profile and
        /// rotation per direction (inputs 1 to 4); null when there is no name.
        /// </summary>
        public DbObject AddProfilePair(IGH_DataAccess DA, string className)
        {
            string name = null;
            VA_Profile verticalProfile = new VA_Profile(Module1.DefaultBlock), horizontalProfile = new VA_Profile(Module1.DefaultBlock);
            double verticalRotation = 0, horizontalRotation = 0;
            if (!DA.GetData(0, ref name))
                return null;
            DA.GetData(1, ref verticalProfile);
            DA.GetData(2, ref verticalRotation);
            DA.GetData(3, ref horizontalProfile);
            DA.GetData(4, ref horizontalRotation);
            DbObject pair = Database.Active.Add(className, null, name);
            pair.Set("VerticalProfile", verticalProfile.Id).Set("VerticalRotation", verticalRotation)
                .Set("HorizontalProfile", horizontalProfile.Id).Set("HorizontalRotation", horizontalRotation);
            return pair;
        }

        /// <summary>
        /// The same with rectangular profiles of the vertical and horizontal depth and width (inputs
        /// 1 to 4); null also, with the error reported, when a size is zero or less.
        /// </summary>
        public DbObject AddRectangularProfilePair(IGH_DataAccess DA, string className)
        {
            string name = null;
            double verticalDepth = 0, verticalWidth = 0, horizontalDepth = 0, horizontalWidth = 0;
            if (!DA.GetData(0, ref name) || !DA.GetData(1, ref verticalDepth) || !DA.GetData(2, ref verticalWidth) ||
                !DA.GetData(3, ref horizontalDepth) || !DA.GetData(4, ref horizontalWidth))
                return null;
            Database database = Database.Active;
            DbObject verticalProfile = Tibo.CurtainWalls.RectangularProfile(database, name + " vertical", verticalWidth, verticalDepth);
            DbObject horizontalProfile = Tibo.CurtainWalls.RectangularProfile(database, name + " horizontal", horizontalWidth, horizontalDepth);
            if (verticalProfile == null || horizontalProfile == null)
            {
                if (verticalProfile != null)
                    verticalProfile.Erased = true;
                if (horizontalProfile != null)
                    horizontalProfile.Erased = true;
                AddVisualARQError(ErrorStatus.eInvalidInput);
                return null;
            }
            DbObject pair = database.Add(className, null, name);
            pair.Set("VerticalProfile", verticalProfile.Id).Set("VerticalRotation", 0.0)
                .Set("HorizontalProfile", horizontalProfile.Id).Set("HorizontalRotation", 0.0);
            return pair;
        }

        /// <summary>
        /// Gives a frame's or mullion's name and its profile and rotation per direction, outputs 0 to 4.
        /// </summary>
        public void SetProfilePairOutputs(IGH_DataAccess DA, GhVaComponent pair)
        {
            SetDataString(DA, 0, pair.Name);
            SetDataProfile(DA, 1, pair.Value("VerticalProfile", TbDbObjectId.Null));
            SetDataNumber(DA, 2, pair.Value("VerticalRotation", 0.0));
            SetDataProfile(DA, 3, pair.Value("HorizontalProfile", TbDbObjectId.Null));
            SetDataNumber(DA, 4, pair.Value("HorizontalRotation", 0.0));
        }

        /// <summary>
        /// Gives its name and the vertical and horizontal depth and width of its profiles, outputs 0 to 4.
        /// </summary>
        public void SetProfilePairSizeOutputs(IGH_DataAccess DA, GhVaComponent pair)
        {
            double verticalWidth, verticalDepth, horizontalWidth, horizontalDepth;
            Tibo.CurtainWalls.ProfileSize(pair.Value("VerticalProfile", TbDbObjectId.Null), out verticalWidth, out verticalDepth);
            Tibo.CurtainWalls.ProfileSize(pair.Value("HorizontalProfile", TbDbObjectId.Null), out horizontalWidth, out horizontalDepth);
            SetDataString(DA, 0, pair.Name);
            SetDataNumber(DA, 1, verticalDepth);
            SetDataNumber(DA, 2, verticalWidth);
            SetDataNumber(DA, 3, horizontalDepth);
            SetDataNumber(DA, 4, horizontalWidth);
        }
    }
}
