/*
 * Tests FrmMain on start: the window title, the footer colour for the configured scheme, the date
 * clock and the default PDF. They also cover the menu button that narrows and widens the left
 * panel, and the colour button that steps through five schemes and writes the chosen index back to
 * the exe configuration.
 */
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PdfiumViewer;
using Xunit;

namespace PDFAPP.Tests
{
    public class StartTests
    {
        // InitColor 里各配色方案的页脚颜色
        static readonly int[] FootColors = { Color.OrangeRed.ToArgb(), Color.Blue.ToArgb(), Color.Green.ToArgb(), Color.FromArgb(136, 14, 79).ToArgb(), Color.FromArgb(55, 71, 79).ToArgb() };

        static string SavedIndex()
        {
            // The configuration file is opened anew on each call, so it sees what the form saved
            // during the test rather than the values ConfigurationManager.AppSettings cached when
            // first read.
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["colorIndex"].Value;
        }

        [Fact]
        public void StartShowsTitleClockSchemeAndDefaultPdf()
        {
            // The form's viewer is expected to show default.pdf from the working folder. Overwrite
            // true replaces a leftover copy, and the finally block deletes it.
            File.Copy(Path.Combine("data", "two-pages.pdf"), "default.pdf", true);
            try
            {
                using (FrmMain form = Ui.Open())
                {
                    Assert.Equal("  PDF文件阅读系统", form.Text);
                    // Colours are compared through ToArgb because Color equality also compares
                    // names, so Color.OrangeRed would not equal the same value built by FromArgb.
                    Assert.Equal(FootColors[int.Parse(ConfigurationManager.AppSettings["colorIndex"])], Ui.Field<Panel>(form, "PanFoot").BackColor.ToArgb());
                    Label clock = Ui.Field<Label>(form, "label2");
                    // The designer text "label2" is replaced once the clock first updates, so the
                    // test waits for that before matching the format.
                    Ui.WaitFor(() => clock.Text != "label2");
                    Assert.Matches(@"^日期：\d{4}/\d{2}/\d{2} \d{2}:\d{2}:\d{2}$", clock.Text);
                    Assert.NotNull(Ui.Field<PdfViewer>(form, "pdfViewer1").Document);
                }
            }
            finally
            {
                File.Delete("default.pdf");
            }
        }

        [Fact]
        public void MenuButtonCollapsesAndExpandsTheLeftPanel()
        {
            using (FrmMain form = Ui.Open())
            {
                Button menu = Ui.Field<Button>(form, "btn_menu");
                Panel left = Ui.Field<Panel>(form, "PanLeft");
                menu.PerformClick();
                // The first click collapses the panel to 45 pixels, and the second restores 200.
                Assert.Equal(45, left.Width);
                menu.PerformClick();
                Assert.Equal(200, left.Width);
            }
        }

        [Fact]
        public void ColorButtonCyclesFiveSchemesAndSavesTheIndex()
        {
            int index = int.Parse(ConfigurationManager.AppSettings["colorIndex"]);
            using (FrmMain form = Ui.Open())
            {
                Button color = Ui.Field<Button>(form, "btn_color");
                for (int i = 1; i <= 5; i++)
                {
                    color.PerformClick();
                    // The expected scheme is (start + clicks) mod 5, so a start of 3 gives 4, 0,
                    // 1, 2, 3. The fifth click returns to the start, so the saved configuration
                    // ends as it began.
                    Assert.Equal(FootColors[(index + i) % 5], Ui.Field<Panel>(form, "PanFoot").BackColor.ToArgb());
                    Assert.Equal(((index + i) % 5).ToString(), SavedIndex());
                }
            }
        }
    }
}
