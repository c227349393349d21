/*
 * Custom canvas attributes for a GhVaPipeline object. Layout sizes a box with a title row, a
 * layer-filter row, a name-filter row and a wrapped grid of 19 type icons, and stores the
 * rectangles and icon counts; the region helpers derive hit areas from those values. SetupTooltip
 * and RespondToMouseDoubleClick hit-test the areas: a filter row opens an inline text box whose
 * accepted text goes back to the owner with an undo record and a solution expiry, and an icon
 * toggles one bit of the owner's type filter. The indexer picks a colored or gray bitmap from that
 * bit, so Layout must run before any hit test.
 */
using System;
using System.Drawing;

using Rhino.Display;

using Grasshopper.Kernel;
using Grasshopper.GUI;
using Grasshopper.GUI.Base;
using Grasshopper.GUI.Canvas;
namespace VisualARQ.Grasshopper.Parameters
{
    public class GhVaPipelineAttributes : GH_Attributes<GhVaPipeline>
    {
        /// <summary>
        /// Width of the left-hand tag strip of each row; filter fields and icons start to the right
        /// of it, and each filter row needs it added to the text width.
        /// </summary>
        static int TagWidth = 50;
        /// <summary>
        /// Length of both static bitmap arrays and count of icon cells; slot i in each array
        /// belongs to bit 1 &lt;&lt; i of the owner's type filter.
        /// </summary>
        static int NumIcons = 19;

        RectangleF m_titleRegion;  //area of the component title
        RectangleF m_layerRegion;
        RectangleF m_nameRegion;
        RectangleF m_typeRegion;
        /// <summary>
        /// Both are 0 until Layout runs, and TypeRegionField divides by m_IconsPerRow, so
        /// hit-testing icons needs a completed Layout first.
        /// </summary>
        int m_IconsPerRow;
        int m_IconRows;

        public GhVaPipelineAttributes(GhVaPipeline pOwner) : base(pOwner)
        {
            // The arrays are static, so the first instance loads the 38 resources and every later
            // instance reuses them.
            if( m_pBitmap_20x20 == null)
            {
                m_pBitmap_20x20 = new Bitmap[NumIcons];          // the regular icons
                m_pBitmapGray_20x20 = new Bitmap[NumIcons];      // the gray icons

                {
                    // The slot order here fixes the meaning of each icon index: the tooltip texts,
                    // the toggled filter bit and the gray variant all use the same index.
                    m_pBitmap_20x20[0] = Module1.GetResourceBitmap("GhVaWall20");
                    m_pBitmap_20x20[1] = Module1.GetResourceBitmap("GhVaCurtainWall20");
                    m_pBitmap_20x20[2] = Module1.GetResourceBitmap("GhVaBeam20");
                    m_pBitmap_20x20[3] = Module1.GetResourceBitmap("GhVaColumn20");
                    m_pBitmap_20x20[4] = Module1.GetResourceBitmap("GhVaDoor20");
                    m_pBitmap_20x20[5] = Module1.GetResourceBitmap("GhVaWindow20");
                    m_pBitmap_20x20[6] = Module1.GetResourceBitmap("GhVaStair20");
                    m_pBitmap_20x20[7] = Module1.GetResourceBitmap("GhVaRailing20");
                    m_pBitmap_20x20[8] = Module1.GetResourceBitmap("GhVaSlab20");
                    m_pBitmap_20x20[9] = Module1.GetResourceBitmap("GhVaRoof20");
                    m_pBitmap_20x20[10] = Module1.GetResourceBitmap("GhVaUserElement20");
                    m_pBitmap_20x20[11] = Module1.GetResourceBitmap("GhVaFurniture20");
                    m_pBitmap_20x20[12] = Module1.GetResourceBitmap("GhVaUserAnnotation20");
                    m_pBitmap_20x20[13] = Module1.GetResourceBitmap("GhVaSpace20");
                    m_pBitmap_20x20[14] = Module1.GetResourceBitmap("GhVaSection20");
                    m_pBitmap_20x20[15] = Module1.GetResourceBitmap("GhVaSectionView20");
                    m_pBitmap_20x20[16] = Module1.GetResourceBitmap("GhVaPlanView20");
                    m_pBitmap_20x20[17] = Module1.GetResourceBitmap("GhVaBlockRef20");
                    m_pBitmap_20x20[18] = Module1.GetResourceBitmap("GhVaBuilding20");

                    m_pBitmapGray_20x20[0] = Module1.GetResourceBitmap("GhVaWall20_Gray");
                    m_pBitmapGray_20x20[1] = Module1.GetResourceBitmap("GhVaCurtainWall20_Gray");
                    m_pBitmapGray_20x20[2] = Module1.GetResourceBitmap("GhVaBeam20_Gray");
                    m_pBitmapGray_20x20[3] = Module1.GetResourceBitmap("GhVaColumn20_Gray");
                    m_pBitmapGray_20x20[4] = Module1.GetResourceBitmap("GhVaDoor20_Gray");
                    m_pBitmapGray_20x20[5] = Module1.GetResourceBitmap("GhVaWindow20_Gray");
                    m_pBitmapGray_20x20[6] = Module1.GetResourceBitmap("GhVaStair20_Gray");
                    m_pBitmapGray_20x20[7] = Module1.GetResourceBitmap("GhVaRailing20_Gray");
                    m_pBitmapGray_20x20[8] = Module1.GetResourceBitmap("GhVaSlab20_Gray");
                    m_pBitmapGray_20x20[9] = Module1.GetResourceBitmap("GhVaRoof20_Gray");
                    m_pBitmapGray_20x20[10] = Module1.GetResourceBitmap("GhVaUserElement20_Gray");
                    m_pBitmapGray_20x20[11] = Module1.GetResourceBitmap("GhVaFurniture20_Gray");
                    m_pBitmapGray_20x20[12] = Module1.GetResourceBitmap("GhVaUserAnnotation20_Gray");
                    m_pBitmapGray_20x20[13] = Module1.GetResourceBitmap("GhVaSpace20_Gray");
                    m_pBitmapGray_20x20[14] = Module1.GetResourceBitmap("GhVaSection20_Gray");
                    m_pBitmapGray_20x20[15] = Module1.GetResourceBitmap("GhVaSectionView20_Gray");
                    m_pBitmapGray_20x20[16] = Module1.GetResourceBitmap("GhVaPlanView20_Gray");
                    m_pBitmapGray_20x20[17] = Module1.GetResourceBitmap("GhVaBlockRef20_Gray");
                    m_pBitmapGray_20x20[18] = Module1.GetResourceBitmap("GhVaBuilding20_Gray");
                }
            }

            // Regions stay empty until Layout computes them from the owner's current text.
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

        public override void SetupTooltip(PointF point, GH_TooltipDisplayEventArgs e)
        {
            // Every tooltip shows the owner's nickname and icon; the text below depends on which
            // region holds the point.
            e.Title = Owner.NickName;
            e.Icon = Owner.Icon_24x24;

            // Regions are tried in order, layer field, name field, then icon cells 0 to 18, and
            // the first hit sets the text and returns; a point outside all of them falls through
            // to the base tooltip.
            if ((LayerRegionField).Contains(point))
            {
                e.Text = "Double click to change the layer filter";
                e.Description = "Filter is case-sensitive." + Environment.NewLine +
                                "The following wildcards are allowed:" + Environment.NewLine +
                                "? (any single character)" + Environment.NewLine +
                                "* (zero or more characters)" + Environment.NewLine +
                                "# (any single digit [0-9])" + Environment.NewLine +
                                "[chars] (any single character in chars)" + Environment.NewLine +
                                "[!chars] (any single character not in chars)";
                GC.KeepAlive(this);
                return;
            }
            if ((NameRegionField).Contains(point))
            {
                e.Text = "Double click to change the name filter";
                e.Description = "Filter is case-sensitive." + Environment.NewLine +
                                "The following wildcards are allowed:" + Environment.NewLine +
                                "? (any single character)" + Environment.NewLine +
                                "* (zero or more characters)" + Environment.NewLine +
                                "# (any single digit [0-9])" + Environment.NewLine +
                                "[chars] (any single character in chars)" + Environment.NewLine +
                                "[!chars] (any single character not in chars)";
                GC.KeepAlive(this);
                return;
            }

            // Icon index n here is the same slot as bitmap n in the constructor and bit 1 << n
            // toggled on double-click; for example, 0 is walls and 18 is buildings.
            if ((TypeRegionField(0)).Contains(point))
            {
                e.Text = "Double click to toggle the wall-type filter";
                GC.KeepAlive(this);
                return;
            }
            if ((TypeRegionField(1)).Contains(point))
            {
                e.Text = "Double click to toggle the curtain wall-type filter";
                GC.KeepAlive(this);
                return;
            }
            if ((TypeRegionField(2)).Contains(point))
            {
                e.Text = "Double click to toggle the beam-type filter";
                GC.KeepAlive(this);
                return;
            }
            if ((TypeRegionField(3)).Contains(point))
            {
                e.Text = "Double click to toggle the column-type filter";
                GC.KeepAlive(this);
                return;
            }
            if ((TypeRegionField(4)).Contains(point))
            {
                e.Text = "Double click to toggle the door-type filter";
                GC.KeepAlive(this);
                return;
            }
            if ((TypeRegionField(5)).Contains(point))
            {
                e.Text = "Double click to toggle the window-type filter";
                GC.KeepAlive(this);
                return;
            }
            if ((TypeRegionField(6)).Contains(point))
            {
                e.Text = "Double click to toggle the stair-type filter";
                GC.KeepAlive(this);
                return;
            }
            if ((TypeRegionField(7)).Contains(point))
            {
                e.Text = "Double click to toggle the railing-type filter";
                GC.KeepAlive(this);
                return;
            }
            if ((TypeRegionField(8)).Contains(point))
            {
                e.Text = "Double click to toggle the slab-type filter";
                GC.KeepAlive(this);
                return;
            }
            if ((TypeRegionField(9)).Contains(point))
            {
                e.Text = "Double click to toggle the roof-type filter";
                GC.KeepAlive(this);
                return;
            }
            if ((TypeRegionField(10)).Contains(point))
            {
                e.Text = "Double click to toggle the element-type filter";
                GC.KeepAlive(this);
                return;
            }
            if ((TypeRegionField(11)).Contains(point))
            {
                e.Text = "Double click to toggle the furniture-type filter";
                GC.KeepAlive(this);
                return;
            }
            if ((TypeRegionField(12)).Contains(point))
            {
                e.Text = "Double click to toggle the annotation-type filter";
                GC.KeepAlive(this);
                return;
            }
            if ((TypeRegionField(13)).Contains(point))
            {
                e.Text = "Double click to toggle the space-type filter";
                GC.KeepAlive(this);
                return;
            }

            if ((TypeRegionField(14)).Contains(point))
            {
                e.Text = "Double click to toggle the section-type filter";
                GC.KeepAlive(this);
                return;
            }
            if ((TypeRegionField(15)).Contains(point))
            {
                e.Text = "Double click to toggle the section view-type filter";
                GC.KeepAlive(this);
                return;
            }
            if ((TypeRegionField(16)).Contains(point))
            {
                e.Text = "Double click to toggle the plan view-type filter";
                GC.KeepAlive(this);
                return;
            }
            if ((TypeRegionField(17)).Contains(point))
            {
                e.Text = "Double click to toggle the block instance-type filter";
                GC.KeepAlive(this);
                return;
            }
            if ((TypeRegionField(18)).Contains(point))
            {
                e.Text = "Double click to toggle the building-type filter";
                GC.KeepAlive(this);
                return;
            }

            base.SetupTooltip(point, e);
        }

        public override GH_ObjectResponse RespondToMouseDoubleClick(GH_Canvas pSender, GH_CanvasMouseEvent e)
        {
            // Hit areas are checked only at a zoom of 0.6 or more; below that the double-click
            // goes straight to the base handler.
            if (pSender.Viewport.Zoom >= 0.6f)
            {
                if ((LayerRegionField).Contains(e.CanvasLocation))
                {
                    // The text box is given the field's canvas rectangle, so it also gets the
                    // canvas-to-control transform to sit over the field on screen.
                    System.Drawing.Drawing2D.Matrix xm = pSender.Viewport.XFormMatrix(GH_Viewport.GH_DisplayMatrix.CanvasToControl);

                    LayerInputBox inputbox = new LayerInputBox(this);
                    inputbox.ShowTextInputBox(pSender, Owner.LayerFilter, true, true, xm);
                    GC.KeepAlive(this);
                    return GH_ObjectResponse.Handled;
                }

                if ((NameRegionField).Contains(e.CanvasLocation))
                {
                    System.Drawing.Drawing2D.Matrix xm = pSender.Viewport.XFormMatrix(GH_Viewport.GH_DisplayMatrix.CanvasToControl);

                    NameInputBox inputbox = new NameInputBox(this);
                    inputbox.ShowTextInputBox(pSender, Owner.NameFilter, true, true, xm);
                    GC.KeepAlive(this);
                    return GH_ObjectResponse.Handled;
                }

                // Each icon index is one filter bit; double-clicking cell 3 toggles bit 8 (1 << 3)
                // and returns Handled without reaching the base handler.
                for (int index = 0; index < 19; ++index)
                {
                    if ((TypeRegionField(index)).Contains(e.CanvasLocation))
                    {
                        Owner.ToggleTypeFilter(1 << index);
                        return GH_ObjectResponse.Handled;
                    }
                }

            }

            GC.KeepAlive(this);
            return base.RespondToMouseDoubleClick(pSender, e);
        }

        protected override void Layout()
        {
            //
            // layout:
            // +------------------------+
            // |  title                 |
            // +------------------------+
            // | Layer     | layerfilter|
            // +------------------------+
            // | Name      | namefilter |
            // +------------------------+
            // |       * * * * * * *    |
            // |       * * * * * * *    |
            // |       * * * * *        |
            // +------------------------+
            //

            int LayoutWidth = Math.Max(TagWidth, GH_FontServer.StringWidth(Owner.NickName, GH_FontServer.Standard));        // width of title

            // Each filter row needs the tag strip plus its italic filter text, so a long filter
            // string widens the whole box and with it the icon area.
            LayoutWidth = Math.Max( LayoutWidth, GH_FontServer.StringWidth(Owner.LayerFilter, GH_FontServer.StandardItalic) + TagWidth);
            LayoutWidth = Math.Max(LayoutWidth, GH_FontServer.StringWidth(Owner.NameFilter, GH_FontServer.StandardItalic) + TagWidth);

            LayoutWidth = Math.Max(LayoutWidth, 146);                  // but at least 146

            int WidthOfIcons = LayoutWidth - TagWidth; // the space the icons will occupy; this includes a small space around each icon

            LayoutWidth += 10; // additional space for margins

            // Worked case at the minimum width: 146 - 50 = 96 leaves room for 4 icons of 24. That
            // gives 19 / 4 = 4 full rows with 3 left over, so 5 rows, a height of 5 * 24 + 56 =
            // 176 and a box width of 156.
            int iperrow = WidthOfIcons / 24;      // the number of icons that can fit in one row

            m_IconsPerRow = iperrow;
            int rows = NumIcons / iperrow;
            m_IconRows = rows;
            if (NumIcons % iperrow > 0) m_IconRows = rows + 1; // may have fractional last row
            int IconRowsHeight = m_IconRows * 24;    // the vertical space the rows occupy

            int LayoutHeight = IconRowsHeight + 56;  // pad it
            // The box is anchored at Pivot, the object's position on the canvas, so all regions
            // below are in canvas units.
            Bounds = new RectangleF(Pivot, new Size(LayoutWidth, LayoutHeight));

            RectangleF bord = Bounds;
            float atx = bord.X;


            bord = Bounds;
            // Title, layer and name rows each span the full width, are 20 tall and stack directly
            // under one another.
            m_titleRegion = new RectangleF(atx, bord.Y, bord.Width, 20);

            m_layerRegion = new RectangleF(atx, m_titleRegion.Bottom, Bounds.Width, 20);
            m_nameRegion = new RectangleF(atx, m_layerRegion.Bottom, Bounds.Width, 20);
            // The three 20-unit rows take 60, so the type region gets LayoutHeight - 60, which is
            // 4 less than the icon rows' height.
            m_typeRegion = new RectangleF(atx, m_nameRegion.Bottom, Bounds.Width, LayoutHeight - 60);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Tag rectangles are the left TagWidth strip of a row. Field rectangles are the rest,
        /// pulled in by 3 on each side, and serve as the tooltip and double-click hit areas and as
        /// the input box bounds.
        /// </summary>
        private RectangleF LayerRegionTag { get { RectangleF rec = m_layerRegion; rec.Width = TagWidth; GC.KeepAlive(this); return rec; } }
        private RectangleF LayerRegionField { get { RectangleF rec = m_layerRegion; rec.X = rec.X + TagWidth; rec.Width = rec.Width - TagWidth; rec.Inflate(-3, 0); GC.KeepAlive(this); return rec; } }
        private RectangleF NameRegionTag { get { RectangleF rec = m_nameRegion; rec.Width = TagWidth; GC.KeepAlive(this); return rec; } }
        private RectangleF NameRegionField { get { RectangleF rec = m_nameRegion; rec.X = rec.X + TagWidth; rec.Width = rec.Width - TagWidth; rec.Inflate(-3, 0); GC.KeepAlive(this); return rec; } }

        private RectangleF TypeRegionTag { get { RectangleF rec = m_typeRegion; rec.Width = TagWidth; GC.KeepAlive(this); return rec; } }
        /// <summary>
        /// Returns the 24 by 24 canvas cell of one icon, placed row-major right of the tag strip
        /// and shifted 3 up. With 4 icons per row, index 6 is row 1, column 2, so its cell starts
        /// at X + 53 + 48 and Y - 3 + 24.
        /// </summary>
        private RectangleF TypeRegionField(int index)
        {
            RectangleF rec = m_typeRegion;
            int per = m_IconsPerRow;          // icons per row 
            

            int row = index / per;          // the row this one is on
            int col = index % per;          // the column

            rec.X = rec.X + 50 + 3;                 // space for the tag
            rec.Y = rec.Y - 3;

            rec.Width = 24;
            rec.Height = 24;

            // Column and row offsets are whole multiples of the 24-unit cell, matching the 24 per
            // icon that Layout used to count icons per row.
            double rightside = rec.Width * col;
            rec.X = rec.X + (float)rightside;
            double tbottom = rec.Height * row;
            rec.Y = rec.Y + (float)tbottom;

            GC.KeepAlive(this);
            return rec;
        }

        /// <summary>
        /// Returns the colored bitmap when the icon's bit is set in the owner's TypeFilter and the
        /// gray one otherwise; index 2, for example, tests bit 4.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("TypeBitmap")]
        private Bitmap this[int index]
        {
            get
            {
                int bit = 1 << index;
                if ((Owner.TypeFilter & bit) == bit)
                {
                    GC.KeepAlive(this);
                    return m_pBitmap_20x20[index];
                }
                else
                {
                    return m_pBitmapGray_20x20[index];
                }
            }
        }

        private static Font m_Font;
        private static Font m_ItalicFont;
        /// <summary>
        /// Shared by all instances and filled by the first constructor; the regular and gray arrays
        /// use the same index for the same type.
        /// </summary>
        private static Bitmap[] m_pBitmap_20x20;
        private static Bitmap[] m_pBitmapGray_20x20;

        /// <summary>
        /// Inline editor placed over the layer field; accepting it writes the text into the owner's
        /// LayerFilter.
        /// </summary>
        private class LayerInputBox : GH_TextBoxInputBase
        {
            private GhVaPipelineAttributes m_pAtt;

            public LayerInputBox(GhVaPipelineAttributes pOwner)
            {
                m_pAtt = pOwner;

                // Bounds are taken from the field rectangle when the box is created, so they
                // reflect the last Layout.
                Rectangle bords = GH_Convert.ToRectangle(pOwner.LayerRegionField);
                Bounds = bords;

                Font = GH_FontServer.Console;
                GC.KeepAlive(this);
            }

            protected override void HandleTextInputAccepted(string pText)
            {
                // Text equal to the current filter returns early, so no undo step is recorded and
                // the solution is not recomputed.
                if (pText.CompareTo(m_pAtt.Owner.LayerFilter) == 0)
                {
                    GC.KeepAlive(this);
                    return;
                }
                // Recording before the assignment lets undo bring back the previous filter;
                // ExpireSolution(true) then recomputes with the new one.
                m_pAtt.Owner.RecordUndoEvent("Layer Filter");

                m_pAtt.Owner.LayerFilter = pText;
                m_pAtt.Owner.ExpireSolution(true);
                GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Same flow as LayerInputBox, but bound to the name field and the owner's NameFilter.
        /// </summary>
        private class NameInputBox : GH_TextBoxInputBase
        {
            private GhVaPipelineAttributes m_pAtt;

            public NameInputBox(GhVaPipelineAttributes pOwner)
            {
                m_pAtt = pOwner;

                Rectangle bords = GH_Convert.ToRectangle(pOwner.NameRegionField);
                Bounds = bords;

                Font = GH_FontServer.Console;
                GC.KeepAlive(this);
            }

            protected override void HandleTextInputAccepted(string pText)
            {
                // Text equal to the current name filter returns early, leaving the undo stack and
                // the solution untouched.
                if (pText.CompareTo(m_pAtt.Owner.NameFilter) == 0)
                {
                    GC.KeepAlive(this);
                    return;
                }
                m_pAtt.Owner.RecordUndoEvent("Name Filter");
                
                m_pAtt.Owner.NameFilter = pText;
                m_pAtt.Owner.ExpireSolution(true);
                GC.KeepAlive(this);
            }
        }

    }
}
