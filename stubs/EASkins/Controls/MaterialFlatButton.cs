// Stand-in for the EASkins skin library (not served by any registry): a flat button with an icon and text.
using System.Drawing;
using System.Windows.Forms;

namespace EASkins.Controls
{
    public class MaterialFlatButton : Button
    {
        private Image icon;

        public MaterialFlatButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
        public bool Primary { get; set; }

        public Image Icon
        {
            get { return icon; }
            set
            {
                icon = value;
                Invalidate();
            }
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            int width = 16 + TextRenderer.MeasureText(Text, Font).Width + (icon != null ? 32 : 0);
            return new Size(width, 36);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color back = Parent != null && Parent.BackColor.A == 255 ? Parent.BackColor : Color.White;
            e.Graphics.Clear(back);
            int left = 0;
            if (icon != null)
            {
                e.Graphics.DrawImage(icon, new Rectangle(8, (Height - 24) / 2, 24, 24));
                left = 32;
            }
            ColorScheme scheme = MaterialSkinManager.Instance.ColorScheme;
            Color text = Primary && scheme != null ? scheme.PrimaryColor : Color.FromArgb(0x21, 0x21, 0x21);
            Rectangle area = new Rectangle(left, 0, Width - left, Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, area, text,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter
                | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
        }
    }
}
