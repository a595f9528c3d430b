using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PDFCommon;
using PdfiumViewer;
using Xunit;

namespace PDFAPP.Tests
{
    /// <summary>
    /// 启动文件服务替身，共享一个有多层子文件夹的文件夹，本机MAC地址在允许列表里
    /// </summary>
    public class ServerFixture : IDisposable
    {
        /// <summary>
        /// A fresh GUID per fixture keeps a run clear of folders left by earlier runs, and Dispose
        /// deletes this whole tree.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "pdfapp-" + Guid.NewGuid().ToString("N"));
        public readonly string MacFile;
        public readonly string Zip;
        readonly Process server;

        public ServerFixture()
        {
            string share = Path.Combine(Root, "docs");
            // Two levels below the first folder let the tests check that folders nest;
            // CreateDirectory also creates the intermediate folder.
            Directory.CreateDirectory(Path.Combine(share, "合同", "2024"));
            Directory.CreateDirectory(Path.Combine(share, "图片"));
            File.Copy(Path.Combine("data", "two-pages.pdf"), Path.Combine(share, "合同", "2024", "二零二四年度采购合同.pdf"));
            using (Bitmap picture = new Bitmap(40, 30))
            {
                picture.Save(Path.Combine(share, "图片", "logo.png"), ImageFormat.Png);
            }
            Zip = Path.Combine(share, "合同", "资料.zip");
            // Each byte is i*7 truncated to a byte, so i=37 gives 259, which is stored as 3. The
            // content is therefore not uniform, and the download comparison would catch shifted or
            // missing bytes.
            File.WriteAllBytes(Zip, Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray());
            MacFile = Path.Combine(Root, "macs.txt");
            File.WriteAllText(MacFile, MacHelper.GetMacByIpConfig());
            server = Process.Start(new ProcessStartInfo("mono", "FileServer.exe \"" + share + "\" \"" + MacFile + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // This blocks until the server's first output line, which it prints only after
            // host.Open, so no test connects before the endpoint listens. A usage message or an
            // early exit fails the fixture here.
            Assert.StartsWith("文件服务已启动", server.StandardOutput.ReadLine());
        }

        public void Dispose()
        {
            server.Kill();
            Directory.Delete(Root, true);
        }
    }

    public class FileTests : IClassFixture<ServerFixture>
    {
        readonly ServerFixture server;

        public FileTests(ServerFixture server)
        {
            this.server = server;
        }

        static FrmMain OpenWithList()
        {
            FrmMain form = Ui.Open();
            Ui.Field<Button>(form, "btn_show").PerformClick();
            return form;
        }

        static TreeNode Find(FrmMain form, string text)
        {
            // Single throws when no node, or more than one node, carries the text, so file and
            // folder names in the fixture are unique across all levels.
            return Flatten(Ui.Field<TreeView>(form, "treeView1").Nodes).Single(n => n.Text == text);
        }

        static IEnumerable<TreeNode> Flatten(TreeNodeCollection nodes)
        {
            // Each node comes before its descendants, depth first, so nodes at every level are
            // searched.
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Flatten(n.Nodes)));
        }

        static TreeNode DoubleClick(FrmMain form, string text)
        {
            TreeNode node = Find(form, text);
            // The event describes a left button, two clicks at (0,0), aimed at the found node.
            Ui.Raise(Ui.Field<TreeView>(form, "treeView1"), "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 2, 0, 0));
            return node;
        }

        /// <summary>
        /// 本机连到文件服务端口8090、还没有关闭的TCP连接数
        /// </summary>
        static int OpenConnections()
        {
            // In each /proc line, fields[2] is the remote address:port in hex and fields[3] is the
            // state. 1F9A is 8090, and 01 means established, so only client sockets still
            // connected to the service count. The header line never matches, and a missing tcp6
            // file is skipped.
            return new[] { "/proc/net/tcp", "/proc/net/tcp6" }.Where(File.Exists).SelectMany(File.ReadAllLines)
                .Select(line => line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Count(fields => fields[2].EndsWith(":1F9A") && fields[3] == "01");
        }

        static TabPage OpenTab(FrmMain form, string text)
        {
            TabControl tabs = Ui.Field<TabControl>(form, "TBC");
            TreeNode node = DoubleClick(form, text);
            // Page keys are "tab" plus the node's Name, so the node's page exists once IndexOfKey
            // stops returning -1.
            Ui.WaitFor(() => tabs.TabPages.IndexOfKey("tab" + node.Name) != -1);
            TabPage page = tabs.TabPages["tab" + node.Name];
            Assert.Same(page, tabs.SelectedTab);
            // The tooltip keeps the full file name even when the caption is shortened.
            Assert.Equal(text, page.ToolTipText);
            return page;
        }

        [Fact]
        public void RefreshListsNestedFoldersAndFilesWithTheirIcons()
        {
            using (FrmMain form = OpenWithList())
            {
                TreeView tree = Ui.Field<TreeView>(form, "treeView1");
                Assert.Equal(new[] { "合同", "图片" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                TreeNode contracts = tree.Nodes[0];
                Assert.Equal(new[] { "2024", "资料.zip" }, contracts.Nodes.Cast<TreeNode>().Select(n => n.Text));
                // The expected image indexes are 0 for a folder, 3 for the zip, 1 for the PDF one
                // level down and 4 for the PNG.
                Assert.Equal(new[] { 0, 3 }, contracts.Nodes.Cast<TreeNode>().Select(n => n.ImageIndex));
                Assert.Equal(1, contracts.Nodes[0].Nodes.Cast<TreeNode>().Single().ImageIndex);
                Assert.Equal(4, tree.Nodes[1].Nodes.Cast<TreeNode>().Single().ImageIndex);
                // After the refresh, no client connection to port 8090 may still be established.
                Assert.Equal(0, OpenConnections());
            }
        }

        [Fact]
        public void RefreshRefusesAnUnlistedMacAndReportsAnUnreachableServer()
        {
            // The allowed list is replaced with a single other address. The finally block writes
            // the local MAC back so later tests in the shared fixture still pass.
            File.WriteAllText(server.MacFile, "00-00-00-00-00-00");
            try
            {
                using (FrmMain form = Ui.Open())
                using (Dialogs dialogs = new Dialogs(DialogResult.OK, DialogResult.OK))
                {
                    Button refresh = Ui.Field<Button>(form, "btn_show");
                    refresh.PerformClick();
                    Assert.Equal(new[] { "你无权访问文件列表，请联系管理员！" }, dialogs.Messages);
                    Assert.Empty(Ui.Field<TreeView>(form, "treeView1").Nodes);
                    // The endpoint is pointed at port 1 on localhost, so the second refresh fails
                    // to connect and must report the generic error as the second message.
                    Ui.FieldInfo(typeof(FrmMain), "endpoint").SetValue(form, "net.tcp://localhost:1/file");
                    refresh.PerformClick();
                    Assert.Equal("哎呀！出错了，请联系管理员！", dialogs.Messages[1]);
                }
            }
            finally
            {
                File.WriteAllText(server.MacFile, MacHelper.GetMacByIpConfig());
            }
        }

        [Fact]
        public void DoubleClickOpensAPdfInOneTab()
        {
            using (FrmMain form = OpenWithList())
            {
                TabControl tabs = Ui.Field<TabControl>(form, "TBC");
                string endpoint = Ui.Field<string>(form, "endpoint");
                // With the endpoint at port 1 the download fails. The test waits for its one error
                // message and checks that the tab count stays at the form's one existing page.
                Ui.FieldInfo(typeof(FrmMain), "endpoint").SetValue(form, "net.tcp://localhost:1/file");
                using (Dialogs dialogs = new Dialogs(DialogResult.OK))
                {
                    DoubleClick(form, "二零二四年度采购合同.pdf");
                    Ui.WaitFor(() => dialogs.Messages.Count == 1);
                    Assert.Equal(1, tabs.TabPages.Count);
                }
                // The real endpoint saved above is restored before the PDF is opened for real.
                Ui.FieldInfo(typeof(FrmMain), "endpoint").SetValue(form, endpoint);
                TabPage page = OpenTab(form, "二零二四年度采购合同.pdf");
                // The caption is the first ten characters of the fourteen-character name plus
                // "...", while the viewer keeps the full name for saving.
                Assert.Equal("二零二四年度采购合同...", page.Text);
                PdfViewer viewer = (PdfViewer)page.Controls[0];
                Assert.Equal("二零二四年度采购合同.pdf", viewer.DefaultDocumentName);
                Assert.NotNull(viewer.Document);
                // Opening the same file again from another tab must reselect the existing page
                // rather than add a third one.
                tabs.SelectedIndex = 0;
                Assert.Same(page, OpenTab(form, "二零二四年度采购合同.pdf"));
                Assert.Equal(2, tabs.TabPages.Count);
            }
        }

        [Fact]
        public void DoubleClickOpensAPictureZoomed()
        {
            using (FrmMain form = OpenWithList())
            {
                PictureBox picture = (PictureBox)OpenTab(form, "logo.png").Controls[0];
                Assert.Equal(PictureBoxSizeMode.Zoom, picture.SizeMode);
                // 40x30 is the size of the bitmap ServerFixture wrote, so the image arrives
                // unscaled and Zoom affects only how it is displayed.
                Assert.Equal(new Size(40, 30), picture.Image.Size);
            }
        }

        [Fact]
        public void DoubleClickOnAPictureSavesIt()
        {
            string path = Path.Combine(server.Root, "saved.png");
            using (FrmMain form = OpenWithList())
            using (Dialogs dialogs = new Dialogs(path, DialogResult.OK))
            {
                PictureBox picture = (PictureBox)OpenTab(form, "logo.png").Controls[0];
                Ui.Raise(picture, "OnDoubleClick", EventArgs.Empty);
                Assert.Equal(new[] { "保存成功！" }, dialogs.Messages);
            }
            // The saved file is read after the form is disposed. It lies under Root, so the
            // fixture removes it.
            using (Image saved = Image.FromFile(path))
            {
                Assert.Equal(new Size(40, 30), saved.Size);
            }
        }

        [Fact]
        public void DoubleClickDownloadsAnotherFileAfterAsking()
        {
            string path = Path.Combine(server.Root, "下载.zip");
            using (FrmMain form = OpenWithList())
            using (Dialogs dialogs = new Dialogs(DialogResult.Yes, path, DialogResult.OK))
            {
                DoubleClick(form, "资料.zip");
                // The test waits until both messages have been shown before comparing them.
                Ui.WaitFor(() => dialogs.Messages.Count == 2);
                Assert.Equal(new[] { "暂不支持的格式，是否需要下载", "下载成功" }, dialogs.Messages);
            }
            // Byte-for-byte equality with the fixture's zip shows that the download kept all 3000
            // bytes in order.
            Assert.Equal(File.ReadAllBytes(server.Zip), File.ReadAllBytes(path));
        }
    }
}
