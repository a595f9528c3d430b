// Stand-in for the EASkins skin library (not served by any registry): a tab control whose strip is the selector.
using System.Drawing;
using System.Windows.Forms;

namespace EASkins.Controls
{
    public class MaterialTabControl : TabControl
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }

        public override Rectangle DisplayRectangle
        {
            get { return ClientRectangle; }
        }
    }
}
