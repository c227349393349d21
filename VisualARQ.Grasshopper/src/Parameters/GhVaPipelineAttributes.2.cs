/*
 * Draws and handles the canvas interface of a pipeline parameter: a layer filter field, a name
 * filter field and a grid of 19 element-type icons. All instances share two bitmap arrays, loaded
 * on the first construction, one in colour and one in grey. An icon shows in colour when its bit
 * is set in the owner's TypeFilter mask. Tooltips come from hit-testing the layout rectangles. The
 * nested text boxes write accepted text to the owner's filters with an undo record and then
 * request a new solution.
 */
#pragma warning disable SA1402 // File may only contain a single type

using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using Grasshopper.GUI;
using Grasshopper.GUI.Base;
using Grasshopper.Kernel;

namespace VisualARQ.Grasshopper.Parameters
{
    /// <summary>
    /// Custom VisualARQ pipeline attributes (UI).
    /// </summary>
    public partial class GhVaPipelineAttributes : GH_Attributes<GhVaPipeline>
    {
        #region Static Members

        /// <summary>
        /// This count sizes both bitmap arrays. Index i in them, the TypeRegionField cell i and bit
        /// i of TypeFilter all refer to the same element type.
        /// </summary>
        private static readonly int NumIcons = 19;
        /// <summary>
        /// This is the pixel width of the label at the left of each row. The matching field or icon
        /// grid starts after it.
        /// </summary>
        private static readonly int TagWidth = 50;
        /// <summary>
        /// These arrays are static, so every instance shares one set of images. They stay null
        /// until the first constructor call fills them.
        /// </summary>
        private static Bitmap[] m_pBitmap_20x20 = null;
        /// <summary>
        /// Holds the grey images in the same index order as the colour array.
        /// </summary>
        private static Bitmap[] m_pBitmapGray_20x20 = null;

        #endregion

        private partial class LayerInputBox : GH_TextBoxInputBase
        {
            /// <summary>
            /// Places the text box over the layer field rectangle, which leaves out the label and
            /// is inset 3 px on each side, and uses the console font.
            /// </summary>
            public LayerInputBox(GhVaPipelineAttributes pOwner)
            {
                m_pAtt = pOwner;

                Rectangle pBounds = GH_Convert.ToRectangle(pOwner.LayerRegionField);
                Bounds = pBounds;
                Font = GH_FontServer.Console;
            }

            /// <summary>
            /// If the text is unchanged, the method returns early, so no undo entry or recompute
            /// happens. String.CompareTo(null) is non-zero, so a null filter counts as changed.
            /// </summary>
            protected override void HandleTextInputAccepted(string pText)
            {
                if (pText.CompareTo(m_pAtt.Owner.LayerFilter) == 0)
                {
                    return;
                }

                // The undo event is recorded before the assignment, so undo restores the previous
                // filter.
                m_pAtt.Owner.RecordUndoEvent("Layer Filter");
                m_pAtt.Owner.LayerFilter = pText;
                // Passing true asks Grasshopper to recompute right away with the new filter.
                m_pAtt.Owner.ExpireSolution(true);
            }
        }

        private partial class NameInputBox : GH_TextBoxInputBase
        {
            /// <summary>
            /// Works the same way as LayerInputBox, but over the name field and writing NameFilter.
            /// </summary>
            public NameInputBox(GhVaPipelineAttributes pOwner)
            {
                m_pAtt = pOwner;

                Rectangle bounds = GH_Convert.ToRectangle(pOwner.NameRegionField);
                Bounds = bounds;
                Font = GH_FontServer.Console;
            }

            protected override void HandleTextInputAccepted(string text)
            {
                if (text.CompareTo(m_pAtt.Owner.NameFilter) == 0)
                {
                    return;
                }

                m_pAtt.Owner.RecordUndoEvent("Name Filter");
                m_pAtt.Owner.NameFilter = text;
                m_pAtt.Owner.ExpireSolution(true);
            }
        }

        public GhVaPipelineAttributes(GhVaPipeline pOwner) : base(pOwner)
        {
            // Only the colour array is checked. Both arrays are filled together, so a non-null
            // colour array means the grey one is loaded too.
            if (m_pBitmap_20x20 is null)
            {
                m_pBitmap_20x20 = new Bitmap[NumIcons];
                m_pBitmapGray_20x20 = new Bitmap[NumIcons];

                // This order has to match the tooltip texts in SetupTooltip and the TypeFilter bit
                // positions.
                m_pBitmap_20x20[0] = Module1.Bitmap("GhVaWall20");
                m_pBitmap_20x20[1] = Module1.Bitmap("GhVaCurtainWall20");
                m_pBitmap_20x20[2] = Module1.Bitmap("GhVaBeam20");
                m_pBitmap_20x20[3] = Module1.Bitmap("GhVaColumn20");
                m_pBitmap_20x20[4] = Module1.Bitmap("GhVaDoor20");
                m_pBitmap_20x20[5] = Module1.Bitmap("GhVaWindow20");
                m_pBitmap_20x20[6] = Module1.Bitmap("GhVaStair20");
                m_pBitmap_20x20[7] = Module1.Bitmap("GhVaRailing20");
                m_pBitmap_20x20[8] = Module1.Bitmap("GhVaSlab20");
                m_pBitmap_20x20[9] = Module1.Bitmap("GhVaRoof20");
                m_pBitmap_20x20[10] = Module1.Bitmap("GhVaUserElement20");
                m_pBitmap_20x20[11] = Module1.Bitmap("GhVaFurniture20");
                m_pBitmap_20x20[12] = Module1.Bitmap("GhVaUserAnnotation20");
                m_pBitmap_20x20[13] = Module1.Bitmap("GhVaSpace20");
                m_pBitmap_20x20[14] = Module1.Bitmap("GhVaSection20");
                m_pBitmap_20x20[15] = Module1.Bitmap("GhVaSectionView20");
                m_pBitmap_20x20[16] = Module1.Bitmap("GhVaPlanView20");
                m_pBitmap_20x20[17] = Module1.Bitmap("GhVaBlockRef20");
                m_pBitmap_20x20[18] = Module1.Bitmap("GhVaBuilding20");

                // The grey images repeat the colour order index for index.
                m_pBitmapGray_20x20[0] = Module1.Bitmap("GhVaWall20_Gray");
                m_pBitmapGray_20x20[1] = Module1.Bitmap("GhVaCurtainWall20_Gray");
                m_pBitmapGray_20x20[2] = Module1.Bitmap("GhVaBeam20_Gray");
                m_pBitmapGray_20x20[3] = Module1.Bitmap("GhVaColumn20_Gray");
                m_pBitmapGray_20x20[4] = Module1.Bitmap("GhVaDoor20_Gray");
                m_pBitmapGray_20x20[5] = Module1.Bitmap("GhVaWindow20_Gray");
                m_pBitmapGray_20x20[6] = Module1.Bitmap("GhVaStair20_Gray");
                m_pBitmapGray_20x20[7] = Module1.Bitmap("GhVaRailing20_Gray");
                m_pBitmapGray_20x20[8] = Module1.Bitmap("GhVaSlab20_Gray");
                m_pBitmapGray_20x20[9] = Module1.Bitmap("GhVaRoof20_Gray");
                m_pBitmapGray_20x20[10] = Module1.Bitmap("GhVaUserElement20_Gray");
                m_pBitmapGray_20x20[11] = Module1.Bitmap("GhVaFurniture20_Gray");
                m_pBitmapGray_20x20[12] = Module1.Bitmap("GhVaUserAnnotation20_Gray");
                m_pBitmapGray_20x20[13] = Module1.Bitmap("GhVaSpace20_Gray");
                m_pBitmapGray_20x20[14] = Module1.Bitmap("GhVaSection20_Gray");
                m_pBitmapGray_20x20[15] = Module1.Bitmap("GhVaSectionView20_Gray");
                m_pBitmapGray_20x20[16] = Module1.Bitmap("GhVaPlanView20_Gray");
                m_pBitmapGray_20x20[17] = Module1.Bitmap("GhVaBlockRef20_Gray");
                m_pBitmapGray_20x20[18] = Module1.Bitmap("GhVaBuilding20_Gray");
            }

            // The regions start empty and the grid counts start at zero. TypeRegionField divides
            // by m_IconsPerRow, so that count must be positive before any hit test or drawing uses
            // it.
            m_titleRegion = RectangleF.Empty;
            m_layerRegion = RectangleF.Empty;
            m_nameRegion = RectangleF.Empty;
            m_typeRegion = RectangleF.Empty;
            m_IconsPerRow = 0;
            m_IconRows = 0;
        }

        public override void ExpireLayout()
        {
            base.ExpireLayout();
        }

        /// <summary>
        /// The title and icon always come from the owner. The first region that contains the point
        /// supplies the text. The checks run in this order: layer field, name field, icons 0 to 18,
        /// then the base tooltip. Only the field rectangles are tested, so hovering over a label
        /// falls through to the base tooltip.
        /// </summary>
        public override void SetupTooltip(PointF point, GH_TooltipDisplayEventArgs e)
        {
            e.Title = Owner.NickName;
            e.Icon = Owner.Icon_24x24;

            // The layer and name filters share the same wildcard help text.
            if (LayerRegionField.Contains(point))
            {
                e.Text = "Double click to change the layer filter";
                e.Description =
                    "Filter is case-sensitive." + Environment.NewLine +
                    "The following wildcards are allowed:" + Environment.NewLine +
                    "? (any single character)" + Environment.NewLine +
                    "* (zero or more characters)" + Environment.NewLine +
                    "# (any single digit [0-9])" + Environment.NewLine +
                    "[chars] (any single character in chars)" + Environment.NewLine +
                    "[!chars] (any single character not in chars)";
            }
            else if (NameRegionField.Contains(point))
            {
                e.Text = "Double click to change the name filter";
                e.Description =
                    "Filter is case-sensitive." + Environment.NewLine +
                    "The following wildcards are allowed:" + Environment.NewLine +
                    "? (any single character)" + Environment.NewLine +
                    "* (zero or more characters)" + Environment.NewLine +
                    "# (any single digit [0-9])" + Environment.NewLine +
                    "[chars] (any single character in chars)" + Environment.NewLine +
                    "[!chars] (any single character not in chars)";
            }
            else if (TypeRegionField(0).Contains(point))
            {
                e.Text = "Double click to toggle the wall-type filter";
            }
            else if (TypeRegionField(1).Contains(point))
            {
                e.Text = "Double click to toggle the curtain wall-type filter";
            }
            else if (TypeRegionField(2).Contains(point))
            {
                e.Text = "Double click to toggle the beam-type filter";
            }
            else if (TypeRegionField(3).Contains(point))
            {
                e.Text = "Double click to toggle the column-type filter";
            }
            else if (TypeRegionField(4).Contains(point))
            {
                e.Text = "Double click to toggle the door-type filter";
            }
            else if (TypeRegionField(5).Contains(point))
            {
                e.Text = "Double click to toggle the window-type filter";
            }
            else if (TypeRegionField(6).Contains(point))
            {
                e.Text = "Double click to toggle the stair-type filter";
            }
            else if (TypeRegionField(7).Contains(point))
            {
                e.Text = "Double click to toggle the railing-type filter";
            }
            else if (TypeRegionField(8).Contains(point))
            {
                e.Text = "Double click to toggle the slab-type filter";
            }
            else if (TypeRegionField(9).Contains(point))
            {
                e.Text = "Double click to toggle the roof-type filter";
            }
            else if (TypeRegionField(10).Contains(point))
            {
                e.Text = "Double click to toggle the element-type filter";
            }
            else if (TypeRegionField(11).Contains(point))
            {
                e.Text = "Double click to toggle the furniture-type filter";
            }
            else if (TypeRegionField(12).Contains(point))
            {
                e.Text = "Double click to toggle the annotation-type filter";
            }
            else if (TypeRegionField(13).Contains(point))
            {
                e.Text = "Double click to toggle the space-type filter";
            }
            else if (TypeRegionField(14).Contains(point))
            {
                e.Text = "Double click to toggle the section-type filter";
            }
            else if (TypeRegionField(15).Contains(point))
            {
                e.Text = "Double click to toggle the section view-type filter";
            }
            else if (TypeRegionField(16).Contains(point))
            {
                e.Text = "Double click to toggle the plan view-type filter";
            }
            else if (TypeRegionField(17).Contains(point))
            {
                e.Text = "Double click to toggle the block instance-type filter";
            }
            else if (TypeRegionField(18).Contains(point))
            {
                e.Text = "Double click to toggle the building-type filter";
            }
            else
            {
                // Points outside every field and icon, including the label areas, get the default
                // tooltip.
                base.SetupTooltip(point, e);
            }
        }

        /// <summary>
        /// Takes the row rectangle and keeps only its left TagWidth. For example, a row at X=10
        /// with W=200 gives a tag at X=10 with W=50.
        /// </summary>
        private RectangleF LayerRegionTag
        {
            get
            {
                RectangleF pLayerTag = m_layerRegion;
                pLayerTag.Width = TagWidth;
                return pLayerTag;
            }
        }

        /// <summary>
        /// Skips past the label and trims 3 px from each side. For example, a row at X=10 with
        /// W=200 becomes X=60, W=150 after the shift, and then X=63, W=144 after Inflate(-3,0).
        /// </summary>
        private RectangleF LayerRegionField
        {
            get
            {
                RectangleF pLayerTag = m_layerRegion;
                pLayerTag.X += TagWidth;
                pLayerTag.Width -= TagWidth;
                pLayerTag.Inflate(-3, 0);
                return pLayerTag;
            }
        }

        /// <summary>
        /// Same split as LayerRegionTag, applied to the name row.
        /// </summary>
        private RectangleF NameRegionTag
        {
            get
            {
                RectangleF pNameTag = m_nameRegion;
                pNameTag.Width = TagWidth;
                return pNameTag;
            }
        }

        /// <summary>
        /// Same arithmetic as LayerRegionField, applied to the name row. The name text box is
        /// placed over this rectangle.
        /// </summary>
        private RectangleF NameRegionField
        {
            get
            {
                RectangleF pNameTag = m_nameRegion;
                pNameTag.X += TagWidth;
                pNameTag.Width -= TagWidth;
                pNameTag.Inflate(-3, 0);
                return pNameTag;
            }
        }

        /// <summary>
        /// This is the label part of the type row, TagWidth wide.
        /// </summary>
        private RectangleF TypeRegionTag
        {
            get
            {
                RectangleF pTypeTag = m_typeRegion;
                pTypeTag.Width = TagWidth;
                return pTypeTag;
            }
        }

        /// <summary>
        /// Lays out 24x24 cells row by row, starting 3 px to the right of the label and 3 px above
        /// the row top. For example, with m_IconsPerRow=8 and index=10, r=1 and c=2, so X =
        /// rowX+53+48 and Y = rowY-3+24.
        /// </summary>
        private RectangleF TypeRegionField(int index)
        {
            int iconsPerRow = m_IconsPerRow;
            int r = index / iconsPerRow;
            int c = index % iconsPerRow;
            RectangleF pIconTag = m_typeRegion;
            pIconTag.X += TagWidth + 3;
            pIconTag.Y -= 3;
            pIconTag.Width = 24;
            pIconTag.Height = 24;
            pIconTag.X += (pIconTag.Width * c);
            pIconTag.Y += (pIconTag.Height * r);
            return pIconTag;
        }

        /// <summary>
        /// Picks the colour image when bit index is set in TypeFilter, and the grey one otherwise.
        /// For example, TypeFilter=5 (binary 101) lights icons 0 and 2 and greys icon 1. The index
        /// must lie in 0..18 to stay inside the arrays.
        /// </summary>
        [IndexerName("TypeBitmap")]
        private Bitmap this[int index]
        {
            get
            {
                int bit = 1 << index;
                bool active = (Owner.TypeFilter & bit) == bit;
                return active ? m_pBitmap_20x20[index] : m_pBitmapGray_20x20[index];
            }
        }
    }
}

#pragma warning restore SA1402 // File may only contain a single type
