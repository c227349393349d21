/*
 * Option value for section views. It holds a style id plus a title and two flags, exposed through
 * getters, with a fixed label for TypeName and ToString.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Quavevia.Grasshopper;
using VisualARQ.Grasshopper;

namespace VisualARQ.Grasshopper.Types
{
    public partial class GhVaSectionViewOption : TB_Option
    {
        /// <summary>
        /// Title, projection and auto-update settings are stored as given, and title may be null.
        /// </summary>
        public GhVaSectionViewOption(TbDbObjectId styleId, string title, bool showProjections, bool autoUpdate) : base(styleId)
        {
            mTitle = title;
            mShowProjections = showProjections;
            mAutoUpdate = autoUpdate;
        }
        /// <summary>
        /// Defaults turn both projections and auto update on. The default title is kept as a
        /// literal template string.
        /// </summary>
        public GhVaSectionViewOption() { mTitle = "%<section.referenceText>% - %<section.referenceText>%'"; mShowProjections = true; mAutoUpdate = true; }
        public override string TypeName 
        { 
            get { return "Section View Options"; } 
        }

        public override string ToString() { return "Section View Options"; }

        public string title() { return mTitle; }
        public bool showProjections() { return mShowProjections; }
        public bool autoUpdate() { return mAutoUpdate; }
    }
}
