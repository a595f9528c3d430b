// Stand-in for the EASkins skin library (not served by any registry): a form painting its Padding.Top header.
using System.Drawing;
using System.Windows.Forms;

namespace EASkins
{
    public class MaterialForm : Form
    {
        public MaterialForm()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ColorScheme scheme = MaterialSkinManager.Instance.ColorScheme;
            if (scheme == null)
            {
                return;
            }
            int band = Padding.Top * 3 / 8;
            Rectangle bar = new Rectangle(0, band, ClientSize.Width, Padding.Top - band);
            using (SolidBrush dark = new SolidBrush(scheme.DarkPrimaryColor))
            using (SolidBrush primary = new SolidBrush(scheme.PrimaryColor))
            using (Font font = new Font(Font.FontFamily, 12F, FontStyle.Bold))
            {
                e.Graphics.FillRectangle(dark, 0, 0, ClientSize.Width, band);
                e.Graphics.FillRectangle(primary, bar);
                TextRenderer.DrawText(e.Graphics, Text, font, bar, scheme.TextColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }
}
