/*
 * Shows a folder-and-file tree fetched from a remote file service over a WCF NetTcp channel, and
 * opens files from it in tabs. The constructor configures one binding and endpoint that every
 * service call in the form reuses. btn_show_Click first asks the service whether this machine's
 * MAC address may see files, then builds the tree from folder paths followed by file paths, giving
 * each node a Name made of its concatenated path segments. A double-click either selects the tab
 * already open for that node, since tab names are "tab" plus the node Name, or starts a thread
 * that downloads the file and, through Invoke, adds a PDF or picture tab or saves the file to
 * disk. A colour index read from app settings is cycled by the footer button and written back by
 * InitColor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfiumViewer;
using System.Threading;
using EASkins;
using EASkins.Controls;
using PDFCommon;
using System.Configuration;
using PDFAPP.FileService;
using System.ServiceModel;

namespace PDFAPP
{
    public partial class FrmMain : MaterialForm
    {
        
        /// <summary>
        /// Assigned in the constructor from the shared instance; InitColor sets its ColorScheme, so
        /// InitColor may only run after this assignment.
        /// </summary>
        private readonly MaterialSkinManager materialSkinManager;
        /// <summary>
        /// Read once during field initialization, before the constructor body runs; a missing
        /// "colorIndex" key or a non-numeric value throws here. Values 0 to 4 select a scheme in
        /// InitColor.
        /// </summary>
        int colorSchemeIndex= Convert.ToInt32(ConfigurationManager.AppSettings["colorIndex"].ToString());
        /// <summary>
        /// A single binding shared by every FileCoreClient this form creates; the constructor
        /// finishes configuring it before any client is built.
        /// </summary>
        NetTcpBinding netTcpBinding = new NetTcpBinding();
        /// <summary>
        /// Base address from the "nettcp" setting; the constructor appends "file" to it, so the
        /// setting must be written so that plain concatenation yields the service address.
        /// </summary>
        string netip = ConfigurationManager.AppSettings["nettcp"].ToString();
        string endpoint = "";
        public FrmMain()
        {
            // Must run first: InitColor writes PanFoot.BackColor, and the timer, tree and viewer
            // used below are created here.
            InitializeComponent();
            materialSkinManager = MaterialSkinManager.Instance;
            materialSkinManager.AddFormToManage(this);

            // Applies the scheme for the index read from config and saves that index back.
            InitColor();

            // The designer sets no Interval, so ticks use the WinForms default of 100 ms and the
            // footer clock refreshes several times a second.
            timer1.Start();
            treeView1.ImageList = imageList1;
            // Relative path, resolved against the current working directory; when the file is
            // absent the first tab stays empty.
            if (File.Exists("default.pdf"))
            {
                var document = PdfDocument.Load ("default.pdf");
                pdfViewer1.Document = document;
            }
            //加载tcp绑定
            netTcpBinding.Security.Mode = SecurityMode.None;
            // TimeSpan.Parse reads "00:10" as hours:minutes, so both timeouts are ten minutes.
            netTcpBinding.ReceiveTimeout = TimeSpan.Parse("00:10");
             netTcpBinding.SendTimeout = TimeSpan.Parse("00:10");
            // 500*1024*1024 = 524,288,000 and 100*1024*1024 = 104,857,600, both within int range.
            // For Buffered transfer WCF requires MaxBufferSize to equal MaxReceivedMessageSize,
            // which both settings here keep; a file whose message exceeds 104,857,600 bytes fails
            // to download.
            netTcpBinding.MaxBufferPoolSize = 500 * 1024 * 1024;
            netTcpBinding.MaxBufferSize = 100 * 1024 * 1024;
            netTcpBinding.MaxConnections = 10000;
            netTcpBinding.TransferMode = TransferMode.Buffered;
            netTcpBinding.MaxReceivedMessageSize = 100* 1024 * 1024;
            //Mono的WCF没有可靠会话
            if (Type.GetType("Mono.Runtime") == null)
            {
                // Type.GetType finds "Mono.Runtime" only when running on Mono, so reliable
                // sessions are enabled only on other runtimes.
                InitReliableSession();
            }
            //通道地址
            endpoint = netip + "file";
        }
        /// <summary>
        /// Enables reliable sessions on the shared binding, with a session kept for one hour
        /// without traffic.
        /// </summary>
        void InitReliableSession()
        {
            netTcpBinding.ReliableSession = new OptionalReliableSession
            {
                Enabled = true,
                InactivityTimeout = TimeSpan.FromHours(1)
            };
        }

        /// <summary>
        /// Acts only when the selected tab's Name contains the given substring; otherwise does
        /// nothing.
        /// </summary>
        private void PictureBox1_MouseWheel(object sender, MouseEventArgs e)
        {

            if (TBC.SelectedTab.Name.Contains("i0mage"))
            {
                MessageBox.Show("这是图片");
            }
        }

        /// <summary>
        /// Loads "123.pdf" from the working directory into a new tab; PdfDocument.Load throws if
        /// the file cannot be opened.
        /// </summary>
        private void materialFlatButton1_Click(object sender, EventArgs e)
        {
            TabPage tabPage = new TabPage("哈哈哈");
            PdfViewer pdfViewer = new PdfViewer();
            pdfViewer.Document = PdfDocument.Load("123.pdf");
            pdfViewer.Dock = DockStyle.Fill;
            tabPage.Controls.Add(pdfViewer);
            TBC.TabPages.Add(tabPage);

        }

        private void treeView1_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            
                
        }

        /// <summary>
        /// Clears the tree first so a refresh replaces the nodes rather than adding a second copy
        /// of them.
        /// </summary>
        private void btn_show_Click(object sender, EventArgs e)
        {
            treeView1.Nodes.Clear();
            // A new client per refresh, built on the shared binding and endpoint.
            FileService.FileCoreClient fileCore = new FileService.FileCoreClient(netTcpBinding,
                   new EndpointAddress(endpoint));

            // The MAC address is the identity the service checks for permission.
            string macaddress = MacHelper.GetMacByIpConfig();
            //获取权限信息。
            try
            {
                // Only the exact string "false" denies access; any other reply continues. Any
                // exception from this call shows the error message and ends the refresh.
                string state = fileCore.GetState(macaddress);
                if (state == "false")
                {
                    fileCore.Close();
                    MessageBox.Show("你无权访问文件列表，请联系管理员！");
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("哎呀！出错了，请联系管理员！");
                return;
            }

            try
            {
                // Folders must be added before files, because each file node looks up its parent
                // folder node by Name.
                FileService.FileModel file = fileCore.GetModel();
                //拿到文件路径信息。
                foreach (var item in file.FilePaths)
                {
                    // The segment count gives the depth. With two segments the node goes at the
                    // root: "A\B" gives Text "B" and Name "AB"; the first segment never becomes a
                    // node of its own.
                    string[] pathitem = item.Split('\\');
                    if (pathitem.Count() == 2)
                    {
                        TreeNode treeNode = new TreeNode();
                        treeNode.Text = pathitem[1];
                        treeNode.Name =  pathitem[0] + pathitem[1];
                        treeNode.Tag = item;
                        treeNode.ImageIndex = 0;
                        treeView1.Nodes.Add(treeNode);
                    }
                    else if (pathitem.Count() == 3)
                    {
                        // The parent is found by searching the whole tree for the Name of the
                        // preceding segments joined without separators, e.g. "A\B\C" finds "AB"
                        // and adds "ABC". First() throws when no parent exists, so each folder
                        // must come after its parent in FilePaths; that exception lands in the
                        // outer catch. Without separators "A\BC" and "AB\C" both give "ABC", and
                        // Find returns the first match.
                        TreeNode tree = treeView1.Nodes.Find(pathitem[0] + pathitem[1], true).First();
                        TreeNode treeNode = new TreeNode();
                        treeNode.Text = pathitem[2];
                        treeNode.Tag = item;
                        treeNode.Name = pathitem[0] + pathitem[1] + pathitem[2];
                        treeNode.ImageIndex = 0;
                        tree.Nodes.Add(treeNode);
                    }
                    else if (pathitem.Count() == 4)
                    {
                        TreeNode tree = treeView1.Nodes.Find(pathitem[0] + pathitem[1] + pathitem[2], true).First();
                        TreeNode treeNode = new TreeNode();
                        treeNode.Text = pathitem[3];
                        treeNode.Tag = item;
                        treeNode.ImageIndex = 0;
                        treeNode.Name = pathitem[0] + pathitem[1] + pathitem[2] + pathitem[3];
                        tree.Nodes.Add(treeNode);
                    }
                    else if (pathitem.Count() == 5)
                    {
                        TreeNode tree = treeView1.Nodes.Find(pathitem[0] + pathitem[1] + pathitem[2] + pathitem[3], true).First();
                        TreeNode treeNode = new TreeNode();
                        treeNode.Text = pathitem[4];
                        treeNode.Name = pathitem[0] + pathitem[1] + pathitem[2] + pathitem[3] + pathitem[4];
                        treeNode.Tag = item;
                        treeNode.ImageIndex = 0;
                        tree.Nodes.Add(treeNode);
                    }
                    else if (pathitem.Count() == 6)
                    {
                        TreeNode tree = treeView1.Nodes.Find(pathitem[0] + pathitem[1] + pathitem[2] + pathitem[3] + pathitem[4], true).First();
                        TreeNode treeNode = new TreeNode();
                        treeNode.Text = pathitem[5];
                        treeNode.Name = pathitem[0] + pathitem[1] + pathitem[2] + pathitem[3] + pathitem[4] + pathitem[5];
                        treeNode.Tag = item;
                        treeNode.ImageIndex = 0;
                        tree.Nodes.Add(treeNode);
                    }
                    else
                    {

                    }
                }
                //拿到文件信息
                foreach (var item in file.FileNames)
                {
                    // Folder paths of 2 to 6 segments and file paths of 3 to 7 segments are
                    // handled; anything else falls into the empty else and is skipped.
                    string[] pathitem = item.Split('\\');
                    
                    if (pathitem.Count() == 3)
                    {
                        // "A\B\x.pdf" finds parent "AB" and adds a node named "fileABx.pdf" with
                        // icon 1. The "file" prefix keeps file Names apart from folder Names, so
                        // parent lookups only ever match folders.
                        TreeNode tree = treeView1.Nodes.Find(pathitem[0] + pathitem[1], true).First();
                        TreeNode treeNode = new TreeNode();
                        treeNode.Text = pathitem[2];
                        treeNode.Tag = item;
                        treeNode.Name = "file" + pathitem[0] + pathitem[1] + pathitem[2];
                        treeNode.ImageIndex = InitImageIndex(item);
                        tree.Nodes.Add(treeNode);
                    }
                    else if (pathitem.Count() == 4)
                    {
                        TreeNode tree = treeView1.Nodes.Find(pathitem[0] + pathitem[1] + pathitem[2], true).First();
                        TreeNode treeNode = new TreeNode();
                        treeNode.Text = pathitem[3];
                        treeNode.Tag = item;
                        treeNode.Name = "file" + pathitem[0] + pathitem[1] + pathitem[2] + pathitem[3];
                        treeNode.ImageIndex = InitImageIndex(item);
                        tree.Nodes.Add(treeNode);
                    }
                    else if (pathitem.Count() == 5)
                    {
                        TreeNode tree = treeView1.Nodes.Find(pathitem[0] + pathitem[1] + pathitem[2] + pathitem[3], true).First();
                        TreeNode treeNode = new TreeNode();
                        treeNode.Text = pathitem[4];
                        treeNode.Name = "file" + pathitem[0] + pathitem[1] + pathitem[2] + pathitem[3] + pathitem[4];
                        treeNode.Tag = item;
                        treeNode.ImageIndex = InitImageIndex(item);
                        tree.Nodes.Add(treeNode);
                    }
                    else if (pathitem.Count() == 6)
                    {
                        TreeNode tree = treeView1.Nodes.Find(pathitem[0] + pathitem[1] + pathitem[2] + pathitem[3] + pathitem[4], true).First();
                        TreeNode treeNode = new TreeNode();
                        treeNode.Text = pathitem[5];
                        treeNode.Tag = item;
                        treeNode.Name = "file" + pathitem[0] + pathitem[1] + pathitem[2] + pathitem[3] + pathitem[4] + pathitem[5];
                        treeNode.ImageIndex = InitImageIndex(item);
                        tree.Nodes.Add(treeNode);
                    }
                    else if (pathitem.Count() == 7)
                    {
                        TreeNode tree = treeView1.Nodes.Find(pathitem[0] + pathitem[1] + pathitem[2] + pathitem[3] + pathitem[4] + pathitem[5], true).First();
                        TreeNode treeNode = new TreeNode();
                        treeNode.Text = pathitem[6];
                        treeNode.Tag = item;
                        treeNode.Name = "file" + pathitem[0] + pathitem[1] + pathitem[2] + pathitem[3] + pathitem[4] + pathitem[5] + pathitem[6];
                        treeNode.ImageIndex = InitImageIndex(item);
                        tree.Nodes.Add(treeNode);
                    }
                    else
                    {
                        
                    }
                }
                // The client is closed here only when the whole tree was built; any exception goes
                // to the catch instead.
                fileCore.Close();
            }
            catch (Exception)
            {
                // Abort rather than Close, because Close on a faulted WCF channel throws.
                fileCore.Abort();
                MessageBox.Show("连接不上服务器，请检查你的网络。。。");
            }
            
        }
        /// <summary>
        /// Picks an imageList1 index from the extension: 1 is pdf, 4 is image, 3 is any other;
        /// folders use 0. EndsWith is case-sensitive, so "x.PDF" gets 3.
        /// </summary>
        int InitImageIndex(string item)
        {
            if (item.EndsWith(".pdf"))
            {
                return 1;
            }
            else if (item.EndsWith(".jpg")|| item.EndsWith(".png")|| item.EndsWith(".bmp"))
            {
                return 4;
            }
            else
                return 3;
        }
        /// <summary>
        /// A folder's Tag matches none of the extension lists, so double-clicking a folder opens
        /// nothing.
        /// </summary>
        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {

            // The key "tab" plus the node Name matches the tab Name set in OpenPdf and
            // OpenPicture. The tab is added only when its download thread finishes, so this check
            // sees only tabs already added.
            int index = TBC.TabPages.IndexOfKey("tab"+e.Node.Name);
            if (index != -1)
            {
                TBC.SelectTab(index);
                return;
            }
            if (e.Node.Tag.ToString().EndsWith(".pdf"))
            {
                // A foreground thread (IsBackground stays false) keeps the process running until
                // the download ends.
                Thread thread = new Thread(new ParameterizedThreadStart(OpenPdf));
                thread.Start(e);
                
            }
            else if (e.Node.Tag.ToString().EndsWith(".jpg") || e.Node.Tag.ToString().EndsWith(".png") || e.Node.Tag.ToString().EndsWith(".bmp"))
            {
                Thread thread = new Thread(new ParameterizedThreadStart(OpenPicture));
                thread.Start(e);

            }
            else if (e.Node.Tag.ToString().EndsWith(".rar") || e.Node.Tag.ToString().EndsWith(".zip") || 
                e.Node.Tag.ToString().EndsWith(".doc") || e.Node.Tag.ToString().EndsWith(".docx") ||
                e.Node.Tag.ToString().EndsWith(".xls") || e.Node.Tag.ToString().EndsWith(".xlsx") ||
                e.Node.Tag.ToString().EndsWith(".ppt") || e.Node.Tag.ToString().EndsWith(".pptx") ||
                e.Node.Tag.ToString().EndsWith(".txt")|| e.Node.Tag.ToString().EndsWith(".wps"))
            {
                // Only these listed types offer a download; answering No ends the handler.
                // Extensions in no list do nothing.
                if (MessageBox.Show("暂不支持的格式，是否需要下载", "下载提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
                Thread thread = new Thread(new ParameterizedThreadStart(DownloadToFile));
                //是否是后台线程
                thread.IsBackground = true;
                thread.Start(e);

            }
        }
        /// <summary>
        /// 子线程 下载
        /// </summary>
        /// <param name="obj"></param>
        void DownloadToFile(object obj)
        {
            try
            {
                TreeNodeMouseClickEventArgs e = (TreeNodeMouseClickEventArgs)obj;
                FileService.FileCoreClient fileCore = new FileService.FileCoreClient(netTcpBinding,
                            new EndpointAddress(endpoint));
                // The stream is requested before the dialog, so the connection stays open while
                // the user picks a path.
                Stream stream = fileCore.DownLoadFile(e.Node.Tag.ToString());

                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.Filter = "所有文件（*.*）|*.*";
                saveFile.FileName = e.Node.Text;
                string path = string.Empty;
                // The dialog has to run on the UI thread; Invoke blocks until it closes, so path
                // is set before the check below.
                this.Invoke(new MethodInvoker(() => {
                    DialogResult dr = saveFile.ShowDialog();
                    if (dr == DialogResult.OK)
                    {

                        path = saveFile.FileName;
                    }


                }));
                // Cancelling the dialog leaves path empty; the stream and client are closed
                // without writing a file.
                if(path==string.Empty)
                {
                    stream.Close();
                    fileCore.Close();
                    return;
                }
                // FileMode.Create overwrites any existing file at the chosen path.
                using (FileStream fs = new FileStream(saveFile.FileName, FileMode.Create))
                {
                    stream.CopyTo(fs);
                    fs.Flush();
                    fs.Close();
                }
                stream.Close();
                fileCore.Close();
                MessageBox.Show("下载成功");

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            
        }
        /// <summary>
        /// Runs on a worker thread: downloads the image, builds the tab off the UI thread, and only
        /// touches TBC inside Invoke.
        /// </summary>
        void OpenPicture(object obj)
        {

            try
            {
                TreeNodeMouseClickEventArgs e = (TreeNodeMouseClickEventArgs)obj;
                FileService.FileCoreClient fileCore = new FileService.FileCoreClient(netTcpBinding,
                            new EndpointAddress(endpoint));
                Stream stream = fileCore.DownLoadFile(e.Node.Tag.ToString());
                MemoryStream memory = new MemoryStream();
                // The whole file is buffered in memory so the client can be closed at once;
                // rewinding to 0 lets Image.FromStream read it from the start.
                stream.CopyTo(memory);
                memory.Position = 0;
                fileCore.Close();

                // Captions over 10 characters are cut: "quarterly_summary.png" becomes
                // "quarterly_..."; the full name goes in the tooltip, which TBC shows because
                // ShowToolTips is true.
                TabPage tabPage = new TabPage(e.Node.Text.Length>10?e.Node.Text.Substring(0,10)+"...":e.Node.Text);
                tabPage.ToolTipText = e.Node.Text;
                // The key that treeView1_NodeMouseDoubleClick looks up to reuse this tab.
                tabPage.Name = "tab" + e.Node.Name;

                PictureBox picbox = new PictureBox();
                picbox.SizeMode = PictureBoxSizeMode.Zoom;
                picbox.Dock = DockStyle.Fill;
                // GDI+ needs the source stream to stay open for the Image's lifetime, so memory is
                // left undisposed.
                picbox.Image = Image.FromStream(memory);
                // Double-clicking the picture offers to save it; Name holds the node text as the
                // default file name.
                picbox.DoubleClick += new EventHandler(PictureBox_DoubleClick);
                picbox.Name = e.Node.Text;
                tabPage.Controls.Add(picbox);
                this.Invoke(new MethodInvoker(() => {
                    TBC.TabPages.Add(tabPage);
                    TBC.SelectedTab = tabPage;

                    // The network stream is disposed on the UI thread after the tab is added.
                    stream.Dispose();
                }));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// 线程里面不允许跨线程操作Gui
        /// 此方法主要是为了TBC的增加和选择
        /// </summary>
        /// <param name="obj"></param>
        void OpenPdf(object obj)
        {
            // Same flow as OpenPicture: buffer the whole download, close the client, build the
            // viewer, then add and select the tab through Invoke.
            try
            {
                TreeNodeMouseClickEventArgs e = (TreeNodeMouseClickEventArgs)obj;
                FileService.FileCoreClient fileCore = new FileService.FileCoreClient(netTcpBinding,
                            new EndpointAddress(endpoint));
                Stream stream = fileCore.DownLoadFile(e.Node.Tag.ToString());
                MemoryStream memory = new MemoryStream();
                stream.CopyTo(memory);
                memory.Position = 0;
                fileCore.Close();
            

                TabPage tabPage = new TabPage(e.Node.Text.Length > 10 ? e.Node.Text.Substring(0, 10) + "..." : e.Node.Text);
                tabPage.ToolTipText = e.Node.Text;
                tabPage.Name = "tab" + e.Node.Name;
                PdfViewer pdfViewer = new PdfViewer();
                pdfViewer.ShowBookmarks = false;
                // Loaded from the in-memory copy, so the viewer does not depend on the closed
                // service connection.
                pdfViewer.Document = PdfDocument.Load(memory);
                pdfViewer.DefaultDocumentName = e.Node.Text;
                pdfViewer.Dock = DockStyle.Fill;
                tabPage.Controls.Add(pdfViewer);
                  this.Invoke(new MethodInvoker(() => {
                    TBC.TabPages.Add(tabPage);
                    TBC.SelectedTab = tabPage;

                    stream.Dispose();
                }));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        private void PictureBox_DoubleClick(object sender, EventArgs e)
        {
            // Only attached to PictureBoxes created in OpenPicture, so sender is a PictureBox
            // here.
            PictureBox pic = sender as PictureBox;
            try
            {
                SaveFileDialog saveFile = new SaveFileDialog();
                saveFile.FileName = pic.Name;
               DialogResult dr= saveFile.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Writes to the path the user chose; any error is shown in a message box.
                    pic.Image.Save(saveFile.FileName);
                    MessageBox.Show("保存成功！");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Example output: "日期：2000/01/02 03:04:05", using a 24-hour clock.
            label2.Text ="日期："+ DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Starts true because the designer lays out PanLeft wide.
        /// </summary>
        private bool isExpanded = true;
        /// <summary>
        /// Toggles between 45 and 200 pixels; the designer width is 229, so after collapsing,
        /// expanding restores 200 rather than 229.
        /// </summary>
        private void btn_menu_Click(object sender, EventArgs e)
        {
            if(isExpanded)
            {
                PanLeft.Width = 45;
                isExpanded = false;
            }
            else
            {
                PanLeft.Width = 200;
                isExpanded = true;
            }
           
        }

        private void btn_color_Click(object sender, EventArgs e)
        {
            // Cycles 0→1→2→3→4→0: at 4 the increment gives 5, which exceeds 4 and resets to 0.
            colorSchemeIndex++;
            if (colorSchemeIndex > 4)
                colorSchemeIndex = 0;
            InitColor();
        }
        /// <summary>
        /// Each call opens the exe configuration and saves the current index, so the chosen scheme
        /// is restored on the next start. An index outside 0 to 4 matches no case, so neither the
        /// colours nor the config change.
        /// </summary>
        void InitColor()
        {
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            switch (colorSchemeIndex)
            {
                case 0:
                    // Each case sets the skin's primary, dark, light and accent colours plus the
                    // footer colour, then saves only the modified settings.
                    materialSkinManager.ColorScheme = new ColorScheme(
                        Primary.Orange500, Primary.Orange700,
                        Primary.Orange100, Accent.LightBlue200,
                        TextShade.WHITE
                    );
                    PanFoot.BackColor = Color.OrangeRed;
                    config.AppSettings.Settings["colorIndex"].Value = "0";
                    config.Save(ConfigurationSaveMode.Modified);
                    break;
                case 1:
                    materialSkinManager.ColorScheme = new ColorScheme(
                        Primary.Indigo500, Primary.Indigo700,
                        Primary.Indigo100, Accent.Pink200,
                        TextShade.WHITE
                     );
                    PanFoot.BackColor = Color.Blue;
                    config.AppSettings.Settings["colorIndex"].Value = "1";
                    config.Save(ConfigurationSaveMode.Modified);
                    break;
                case 2:
                    materialSkinManager.ColorScheme = new ColorScheme
                    (Primary.Green600,Primary.Green700,
                        Primary.Green200,Accent.Red100,TextShade.WHITE
                        );
                    PanFoot.BackColor = Color.Green;
                    config.AppSettings.Settings["colorIndex"].Value = "2";
                    config.Save(ConfigurationSaveMode.Modified);
                    break;
                // Case 4 precedes case 3 here, but switch matches by value, so the order has no
                // effect.
                case 4:
                    materialSkinManager.ColorScheme = new ColorScheme(
                       Primary.BlueGrey800, Primary.BlueGrey900,
                       Primary.BlueGrey500, Accent.LightBlue200,
                       TextShade.WHITE
                       );
                    // 55, 71, 79 is the same footer colour the designer sets for PanFoot.
                    PanFoot.BackColor = Color.FromArgb(55, 71, 79);
                    config.AppSettings.Settings["colorIndex"].Value = "4";
                    config.Save(ConfigurationSaveMode.Modified);
                    break;
                case 3:
                    materialSkinManager.ColorScheme = new ColorScheme(
                      Primary.Pink800, Primary.Pink900,
                      Primary.Pink500, Accent.LightGreen100,
                      TextShade.WHITE
                      );
                    PanFoot.BackColor = Color.FromArgb(136, 14, 79);
                    config.AppSettings.Settings["colorIndex"].Value = "3";
                    config.Save(ConfigurationSaveMode.Modified);
                    break;
            }
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
        }


    }
}
