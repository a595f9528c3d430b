// Stand-in for the EASkins skin library (not served by any registry): colour scheme and Material palette enums.
using System.Drawing;

namespace EASkins
{
    public class ColorScheme
    {
        public ColorScheme(Primary primary, Primary darkPrimary, Primary lightPrimary, Accent accent, TextShade textShade)
        {
            PrimaryColor = ToColor((int)primary);
            DarkPrimaryColor = ToColor((int)darkPrimary);
            LightPrimaryColor = ToColor((int)lightPrimary);
            AccentColor = ToColor((int)accent);
            TextColor = ToColor((int)textShade);
        }

        public Color PrimaryColor { get; private set; }
        public Color DarkPrimaryColor { get; private set; }
        public Color LightPrimaryColor { get; private set; }
        public Color AccentColor { get; private set; }
        public Color TextColor { get; private set; }

        private static Color ToColor(int rgb)
        {
            return Color.FromArgb(255, Color.FromArgb(rgb));
        }
    }

    public enum Primary
    {
        Orange500 = 0xFF9800,
        Orange700 = 0xF57C00,
        Orange100 = 0xFFE0B2,
        Indigo500 = 0x3F51B5,
        Indigo700 = 0x303F9F,
        Indigo100 = 0xC5CAE9,
        Green600 = 0x43A047,
        Green700 = 0x388E3C,
        Green200 = 0xA5D6A7,
        BlueGrey800 = 0x37474F,
        BlueGrey900 = 0x263238,
        BlueGrey500 = 0x607D8B,
        Pink800 = 0xAD1457,
        Pink900 = 0x880E4F,
        Pink500 = 0xE91E63
    }

    public enum Accent
    {
        LightBlue200 = 0x40C4FF,
        Pink200 = 0xFF4081,
        Red100 = 0xFF8A80,
        LightGreen100 = 0xCCFF90
    }

    public enum TextShade
    {
        WHITE = 0xFFFFFF,
        BLACK = 0x212121
    }

    public enum MouseState
    {
        HOVER
    }
}
