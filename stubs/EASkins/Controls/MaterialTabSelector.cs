// Stand-in for the EASkins skin library (not served by any registry): the tab captions of a MaterialTabControl.
using System.Drawing;
using System.Windows.Forms;

namespace EASkins.Controls
{
    public class MaterialTabSelector : Control
    {
        private MaterialTabControl baseTabControl;

        public MaterialTabSelector()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public int Depth { get; set; }
        public MouseState MouseState { get; set; }

        public MaterialTabControl BaseTabControl
        {
            get { return baseTabControl; }
            set
            {
                baseTabControl = value;
                baseTabControl.ControlAdded += (s, e) => Invalidate();
                baseTabControl.ControlRemoved += (s, e) => Invalidate();
                baseTabControl.SelectedIndexChanged += (s, e) => Invalidate();
                Invalidate();
            }
        }

        private Rectangle[] TabRects()
        {
            Rectangle[] rects = new Rectangle[baseTabControl.TabCount];
            int x = 0;
            for (int i = 0; i < rects.Length; i++)
            {
                int width = TextRenderer.MeasureText(baseTabControl.TabPages[i].Text, Font).Width + 24;
                rects[i] = new Rectangle(x, 0, width, Height);
                x += width;
            }
            return rects;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ColorScheme scheme = MaterialSkinManager.Instance.ColorScheme;
            e.Graphics.Clear(scheme != null ? scheme.PrimaryColor : SystemColors.Control);
            if (baseTabControl == null)
            {
                return;
            }
            Color text = scheme != null ? scheme.TextColor : ForeColor;
            Rectangle[] rects = TabRects();
            for (int i = 0; i < rects.Length; i++)
            {
                TextRenderer.DrawText(e.Graphics, baseTabControl.TabPages[i].Text, Font, rects[i], text,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
                if (i == baseTabControl.SelectedIndex)
                {
                    using (SolidBrush accent = new SolidBrush(scheme != null ? scheme.AccentColor : SystemColors.Highlight))
                    {
                        e.Graphics.FillRectangle(accent, rects[i].X, Height - 2, rects[i].Width, 2);
                    }
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Rectangle[] rects = TabRects();
            for (int i = 0; i < rects.Length; i++)
            {
                if (rects[i].Contains(e.Location))
                {
                    baseTabControl.SelectedIndex = i;
                }
            }
        }
    }
}
