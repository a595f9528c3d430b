namespace PDFAPP
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.PanFoot = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_color = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.PanLeft = new System.Windows.Forms.Panel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btn_menu = new EASkins.Controls.MaterialFlatButton();
            this.btn_show = new EASkins.Controls.MaterialFlatButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel3 = new System.Windows.Forms.Panel();
            this.TBC = new EASkins.Controls.MaterialTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pdfViewer1 = new PdfiumViewer.PdfViewer();
            this.materialTabSelector1 = new EASkins.Controls.MaterialTabSelector();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.PanFoot.SuspendLayout();
            this.PanLeft.SuspendLayout();
            this.panel3.SuspendLayout();
            this.TBC.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanFoot
            // 
            this.PanFoot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(71)))), ((int)(((byte)(79)))));
            this.PanFoot.Controls.Add(this.label3);
            this.PanFoot.Controls.Add(this.btn_color);
            this.PanFoot.Controls.Add(this.label2);
            this.PanFoot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PanFoot.Location = new System.Drawing.Point(0, 706);
            this.PanFoot.Margin = new System.Windows.Forms.Padding(0);
            this.PanFoot.Name = "PanFoot";
            this.PanFoot.Size = new System.Drawing.Size(1246, 24);
            this.PanFoot.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Silver;
            this.label3.Location = new System.Drawing.Point(1173, 4);
            this.label3.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "版本:1.2";
            // 
            // btn_color
            // 
            this.btn_color.BackColor = System.Drawing.Color.Transparent;
            this.btn_color.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_color.BackgroundImage")));
            this.btn_color.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_color.FlatAppearance.BorderSize = 0;
            this.btn_color.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btn_color.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_color.Location = new System.Drawing.Point(2, 1);
            this.btn_color.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.btn_color.Name = "btn_color";
            this.btn_color.Size = new System.Drawing.Size(24, 20);
            this.btn_color.TabIndex = 7;
            this.btn_color.UseVisualStyleBackColor = false;
            this.btn_color.Click += new System.EventHandler(this.btn_color_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.label2.Location = new System.Drawing.Point(27, 3);
            this.label2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "label2";
            // 
            // PanLeft
            // 
            this.PanLeft.BackColor = System.Drawing.Color.White;
            this.PanLeft.Controls.Add(this.treeView1);
            this.PanLeft.Controls.Add(this.btn_menu);
            this.PanLeft.Controls.Add(this.btn_show);
            this.PanLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanLeft.Location = new System.Drawing.Point(0, 64);
            this.PanLeft.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.PanLeft.Name = "PanLeft";
            this.PanLeft.Size = new System.Drawing.Size(229, 642);
            this.PanLeft.TabIndex = 1;
            // 
            // treeView1
            // 
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.treeView1.ImageIndex = 2;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 36);
            this.treeView1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 2;
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.Size = new System.Drawing.Size(229, 570);
            this.treeView1.TabIndex = 2;
            this.treeView1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "folder.ico");
            this.imageList1.Images.SetKeyName(1, "pdf.ico");
            this.imageList1.Images.SetKeyName(2, "icons8_open_book.ico");
            this.imageList1.Images.SetKeyName(3, "questions.ico");
            this.imageList1.Images.SetKeyName(4, "image.ico");
            this.imageList1.Images.SetKeyName(5, "down.ico");
            // 
            // btn_menu
            // 
            this.btn_menu.AutoSize = true;
            this.btn_menu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn_menu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_menu.Depth = 0;
            this.btn_menu.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_menu.Icon = global::PDFAPP.Properties.Resources.menu;
            this.btn_menu.ImageKey = "folder.ico";
            this.btn_menu.Location = new System.Drawing.Point(0, 0);
            this.btn_menu.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btn_menu.MouseState = EASkins.MouseState.HOVER;
            this.btn_menu.Name = "btn_menu";
            this.btn_menu.Primary = false;
            this.btn_menu.Size = new System.Drawing.Size(229, 36);
            this.btn_menu.TabIndex = 1;
            this.btn_menu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_menu.UseVisualStyleBackColor = true;
            this.btn_menu.Click += new System.EventHandler(this.btn_menu_Click);
            // 
            // btn_show
            // 
            this.btn_show.AutoSize = true;
            this.btn_show.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btn_show.Depth = 0;
            this.btn_show.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btn_show.Icon = null;
            this.btn_show.Location = new System.Drawing.Point(0, 606);
            this.btn_show.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.btn_show.MouseState = EASkins.MouseState.HOVER;
            this.btn_show.Name = "btn_show";
            this.btn_show.Primary = false;
            this.btn_show.Size = new System.Drawing.Size(229, 36);
            this.btn_show.TabIndex = 1;
            this.btn_show.Text = "刷新文件";
            this.btn_show.UseVisualStyleBackColor = true;
            this.btn_show.Click += new System.EventHandler(this.btn_show_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(229, 64);
            this.splitter1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(5, 642);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.TBC);
            this.panel3.Controls.Add(this.materialTabSelector1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(234, 64);
            this.panel3.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1012, 642);
            this.panel3.TabIndex = 3;
            // 
            // TBC
            // 
            this.TBC.Controls.Add(this.tabPage1);
            this.TBC.Depth = 0;
            this.TBC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBC.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TBC.HotTrack = true;
            this.TBC.Location = new System.Drawing.Point(0, 23);
            this.TBC.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.TBC.MouseState = EASkins.MouseState.HOVER;
            this.TBC.Name = "TBC";
            this.TBC.SelectedIndex = 0;
            this.TBC.ShowToolTips = true;
            this.TBC.Size = new System.Drawing.Size(1012, 619);
            this.TBC.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(241)))), ((int)(((byte)(243)))));
            this.tabPage1.Controls.Add(this.pdfViewer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tabPage1.MinimumSize = new System.Drawing.Size(298, 65);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.tabPage1.Size = new System.Drawing.Size(1004, 587);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "使用说明";
            // 
            // pdfViewer1
            // 
            this.pdfViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdfViewer1.Location = new System.Drawing.Point(5, 3);
            this.pdfViewer1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.pdfViewer1.Name = "pdfViewer1";
            this.pdfViewer1.ShowBookmarks = false;
            this.pdfViewer1.ShowToolbar = false;
            this.pdfViewer1.Size = new System.Drawing.Size(994, 581);
            this.pdfViewer1.TabIndex = 0;
            // 
            // materialTabSelector1
            // 
            this.materialTabSelector1.BaseTabControl = this.TBC;
            this.materialTabSelector1.Depth = 0;
            this.materialTabSelector1.Dock = System.Windows.Forms.DockStyle.Top;
            this.materialTabSelector1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.materialTabSelector1.Location = new System.Drawing.Point(0, 0);
            this.materialTabSelector1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.materialTabSelector1.MouseState = EASkins.MouseState.HOVER;
            this.materialTabSelector1.Name = "materialTabSelector1";
            this.materialTabSelector1.Size = new System.Drawing.Size(1012, 23);
            this.materialTabSelector1.TabIndex = 0;
            this.materialTabSelector1.Text = "materialTabSelector1";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(1246, 730);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.PanLeft);
            this.Controls.Add(this.PanFoot);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "FrmMain";
            this.Padding = new System.Windows.Forms.Padding(0, 64, 0, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "  PDF文件阅读系统";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.PanFoot.ResumeLayout(false);
            this.PanFoot.PerformLayout();
            this.PanLeft.ResumeLayout(false);
            this.PanLeft.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.TBC.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PanFoot;
        private System.Windows.Forms.Panel PanLeft;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel3;
        private EASkins.Controls.MaterialTabControl TBC;
        private System.Windows.Forms.TabPage tabPage1;
        private EASkins.Controls.MaterialTabSelector materialTabSelector1;
        private PdfiumViewer.PdfViewer pdfViewer1;
        private EASkins.Controls.MaterialFlatButton btn_show;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Timer timer1;
        private EASkins.Controls.MaterialFlatButton btn_menu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_color;
    }
}
