using System;
using System.Collections.Generic;
using System.Linq;
using Grasshopper.Kernel;
using Quavevia.Grasshopper.Types;
using VisualARQ.Grasshopper.Types;

namespace VisualARQ.Grasshopper.Components
{
    public abstract partial class VA_Component
    {
        /// <summary>
        /// A frame or stop of the kernel class with the name, width and depth of inputs 0 to 2; null
        /// when an input has no value or, with the error given, when the width is zero or less.
        /// </summary>
        protected unsafe Tibo.DbObject AddFrameOrStop(IGH_DataAccess DA, string className)
        {
            string name = null;
            double width = 0, depth = 0;
            if (!DA.GetData(0, ref name) || !DA.GetData(1, ref width) || !DA.GetData(2, ref depth))
                return null;
            Tibo.DbObject part = Tibo.Database.Active.Add(className, null, name);
            if (ErasedOnError(part, Tibo.Kernel.SetPositive(part.Pointer, "Width", width)))
                return null;
            return part.Set("Depth", depth);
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

        /// <summary>
        /// Gives at output 0 the door or window style of a style component's name (replacing one of
        /// the same name), with its type, profile, sizes, model and plan blocks, host types (which
        /// may be left empty) and leaf alignment, and copies of the components kept; nothing when
        /// an input has no value.
        /// </summary>
        protected unsafe void ReplaceDoorWindowStyle<S>(IGH_DataAccess DA, string className, Func<GhVaComponent, bool> keep) where S : GhVaStyle, new()
        {
            string name = null;
            var components = new List<GhVaComponent>();
            int type = 0, alignment = 0;
            VA_Profile profile = null;
            var sizes = new List<VA_Profile>();
            TB_Block modelBlock = null, planBlock = null;
            var hostTypes = new List<int>();
            DA.GetDataList(1, components);
            if (!DA.GetData(0, ref name) || !DA.GetData(2, ref type) || !DA.GetData(3, ref profile) || !DA.GetDataList(4, sizes) ||
                !DA.GetData(5, ref modelBlock) || !DA.GetData(6, ref planBlock) || !DA.GetData(8, ref alignment))
                return;
            DA.GetDataList(7, hostTypes);
            TbDbObjectId tableId;
            Tibo.Kernel.StyleTableId(&tableId, className, Tibo.Database.Active.Pointer);
            Tibo.DbObject style = ReplaceStyle(tableId, className, name);
            style.Set("Type", type).Set("Profile", profile.Id).Set("Sizes", sizes.Select(size => size.Id).ToArray()).Set("ModelBlock", modelBlock.Id)
                .Set("PlanBlock", planBlock.Id).Set("HostTypes", hostTypes.ToArray()).Set("Alignment", alignment);
            SetDataStyleWith(DA, new S().Instantiate(style.Id), components.Where(keep).ToList(), "component");
        }

        /// <summary>
        /// Gives a door or window style's name, components, type, profile, sizes, model and plan
        /// blocks, host types and leaf alignment.
        /// </summary>
        protected unsafe void SetDoorWindowStyleOutputs(IGH_DataAccess DA, GhVaStyle style)
        {
            SetDataString(DA, 0, style.Name);
            SetDataComponentList(DA, 1, (VaDbComponent*)style.DbObject.Pointer);
            DA.SetData(2, style.Value("Type", 0));
            SetDataProfile(DA, 3, style.Value("Profile", TbDbObjectId.Null));
            DA.SetDataList(4, style.Value("Sizes", new TbDbObjectId[0]).Select(id => new VA_Profile(id)));
            DA.SetData(5, new TB_Block(style.Value("ModelBlock", TbDbObjectId.Null)));
            DA.SetData(6, new TB_Block(style.Value("PlanBlock", TbDbObjectId.Null)));
            DA.SetDataList(7, style.Value("HostTypes", new int[0]));
            DA.SetData(8, style.Value("Alignment", 0));
        }

        /// <summary>
        /// A door or window leaf handle of the kernel class with the name, handle type, escutcheon,
        /// orientation, alignments, offsets and side of inputs 0 to 8, the codes kept as given; null
        /// when an input has no value.
        /// </summary>
        protected Tibo.DbObject AddLeafHandle(IGH_DataAccess DA, string className)
        {
            string name = null;
            int type = 0, escutcheon = 0, orientation = 0, verticalAlignment = 0, horizontalAlignment = 0, side = 0;
            double verticalOffset = 0, horizontalOffset = 0;
            if (!DA.GetData(0, ref name) || !DA.GetData(1, ref type) || !DA.GetData(2, ref escutcheon) || !DA.GetData(3, ref orientation) ||
                !DA.GetData(4, ref verticalAlignment) || !DA.GetData(5, ref verticalOffset) || !DA.GetData(6, ref horizontalAlignment) ||
                !DA.GetData(7, ref horizontalOffset) || !DA.GetData(8, ref side))
                return null;
            return Tibo.Database.Active.Add(className, null, name).Set("HandleType", type).Set("Escutcheon", escutcheon).Set("Orientation", orientation)
                .Set("VerticalAlignment", verticalAlignment).Set("VerticalOffset", verticalOffset).Set("HorizontalAlignment", horizontalAlignment)
                .Set("HorizontalOffset", horizontalOffset).Set("Side", side);
        }
    }
}
