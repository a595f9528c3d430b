// Stand-in for PdfiumViewer (not served by any registry): shows every page of a PdfDocument, rendered by PDFium, one under another.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PdfiumViewer
{
    public class PdfViewer : UserControl
    {
        private readonly Panel pages = new Panel();
        private readonly ToolStrip toolbar = new ToolStrip();
        private PdfDocument document;

        public PdfViewer()
        {
            pages.Dock = DockStyle.Fill;
            pages.AutoScroll = true;
            pages.BackColor = Color.Gray;
            // This stub's toolbar has only a save button; PdfiumViewer's toolbar also offers
            // printing and zooming.
            ToolStripButton save = new ToolStripButton("保存");
            save.Click += Save_Click;
            toolbar.Items.Add(save);
            Controls.Add(pages);
            Controls.Add(toolbar);
            ShowBookmarks = true;
        }

        public bool ShowToolbar
        {
            get { return toolbar.Visible; }
            set { toolbar.Visible = value; }
        }

        /// <summary>
        /// The stub stores this flag but shows no bookmarks, whereas PdfiumViewer's viewer uses it
        /// to show or hide its bookmarks pane.
        /// </summary>
        public bool ShowBookmarks { get; set; }

        public string DefaultDocumentName { get; set; }

        public PdfDocument Document
        {
            get { return document; }
            set
            {
                document = value;
                pages.Controls.Clear();
                if (document == null)
                {
                    return;
                }
                int top = 10;
                for (int i = 0; i < document.PageCount; i++)
                {
                    PictureBox picture = new PictureBox();
                    picture.Image = document.Render(i, 96f / 72f);
                    picture.Size = picture.Image.Size;
                    picture.Location = new Point(10, top);
                    picture.MouseDown += Page_MouseDown;
                    pages.Controls.Add(picture);
                    top += picture.Height + 10;
                }
            }
        }

        private void Page_MouseDown(object sender, MouseEventArgs e)
        {
            // Mono sends the mouse wheel to the focused control: a click on a page lets the wheel scroll the pages.
            pages.Focus();
        }

        private void Save_Click(object sender, EventArgs e)
        {
            if (document == null)
            {
                return;
            }
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.FileName = DefaultDocumentName;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllBytes(dialog.FileName, document.Bytes);
            }
        }
    }
}
