namespace UI
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.ssFoot = new System.Windows.Forms.StatusStrip();
            this.tsslblLnk = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmrNow = new System.Windows.Forms.Timer(this.components);
            this.tsNav = new System.Windows.Forms.ToolStrip();
            this.tsbtnNew = new System.Windows.Forms.ToolStripButton();
            this.tss1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnSave = new System.Windows.Forms.ToolStripButton();
            this.tss2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnDel = new System.Windows.Forms.ToolStripButton();
            this.tss3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnCopy = new System.Windows.Forms.ToolStripButton();
            this.tss4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnOpen = new System.Windows.Forms.ToolStripButton();
            this.tss5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnRefresh = new System.Windows.Forms.ToolStripButton();
            this.tss6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnAbout = new System.Windows.Forms.ToolStripButton();
            this.txtShowTime = new System.Windows.Forms.TextBox();
            this.txtShowContent = new System.Windows.Forms.TextBox();
            this.txtShowTitle = new System.Windows.Forms.TextBox();
            this.lblShowContent = new System.Windows.Forms.Label();
            this.lblShowTime = new System.Windows.Forms.Label();
            this.lblShowTitle = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lstManual = new System.Windows.Forms.ListBox();
            this.odlgFile = new System.Windows.Forms.OpenFileDialog();
            this.fbdlgFile = new System.Windows.Forms.FolderBrowserDialog();
            this.picNext = new System.Windows.Forms.PictureBox();
            this.ssFoot.SuspendLayout();
            this.tsNav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNext)).BeginInit();
            this.SuspendLayout();
            // 
            // ssFoot
            // 
            this.ssFoot.BackColor = System.Drawing.Color.Transparent;
            this.ssFoot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ssFoot.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.ssFoot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblLnk,
            this.tsslblTime,
            this.tsslblCount});
            this.ssFoot.Location = new System.Drawing.Point(0, 412);
            this.ssFoot.Name = "ssFoot";
            this.ssFoot.Size = new System.Drawing.Size(549, 22);
            this.ssFoot.SizingGrip = false;
            this.ssFoot.TabIndex = 12;
            // 
            // tsslblLnk
            // 
            this.tsslblLnk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tsslblLnk.IsLink = true;
            this.tsslblLnk.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.tsslblLnk.Name = "tsslblLnk";
            this.tsslblLnk.Size = new System.Drawing.Size(209, 17);
            this.tsslblLnk.Text = "作者微博：http://microblog.example/author";
            this.tsslblLnk.ToolTipText = "欢迎收听作者微博";
            this.tsslblLnk.VisitedLinkColor = System.Drawing.Color.Blue;
            this.tsslblLnk.Click += new System.EventHandler(this.tsslblLnk_Click);
            // 
            // tsslblTime
            // 
            this.tsslblTime.IsLink = true;
            this.tsslblTime.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.tsslblTime.Margin = new System.Windows.Forms.Padding(12, 3, 0, 2);
            this.tsslblTime.Name = "tsslblTime";
            this.tsslblTime.Size = new System.Drawing.Size(179, 17);
            this.tsslblTime.Text = "当前时间：2012-08-17 14:40:08";
            this.tsslblTime.VisitedLinkColor = System.Drawing.Color.Blue;
            this.tsslblTime.Click += new System.EventHandler(this.tsslblTime_Click);
            // 
            // tsslblCount
            // 
            this.tsslblCount.Margin = new System.Windows.Forms.Padding(12, 3, 0, 2);
            this.tsslblCount.Name = "tsslblCount";
            this.tsslblCount.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tsslblCount.Size = new System.Drawing.Size(125, 17);
            this.tsslblCount.Text = "当前共有 1000 条记录";
            // 
            // tmrNow
            // 
            this.tmrNow.Tick += new System.EventHandler(this.tmrNow_Tick);
            // 
            // tsNav
            // 
            this.tsNav.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsNav.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsNav.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnNew,
            this.tss1,
            this.tsbtnSave,
            this.tss2,
            this.tsbtnDel,
            this.tss3,
            this.tsbtnCopy,
            this.tss4,
            this.tsbtnOpen,
            this.tss5,
            this.tsbtnRefresh,
            this.tss6,
            this.tsbtnAbout});
            this.tsNav.Location = new System.Drawing.Point(0, 0);
            this.tsNav.Name = "tsNav";
            this.tsNav.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsNav.Size = new System.Drawing.Size(549, 51);
            this.tsNav.TabIndex = 14;
            this.tsNav.Text = "toolStrip1";
            // 
            // tsbtnNew
            // 
            this.tsbtnNew.Image = global::UI.Properties.Resources.add_page;
            this.tsbtnNew.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnNew.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsbtnNew.Name = "tsbtnNew";
            this.tsbtnNew.Size = new System.Drawing.Size(57, 48);
            this.tsbtnNew.Text = "新建手册";
            this.tsbtnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnNew.Click += new System.EventHandler(this.tsbtnNew_Click);
            // 
            // tss1
            // 
            this.tss1.Name = "tss1";
            this.tss1.Size = new System.Drawing.Size(6, 51);
            // 
            // tsbtnSave
            // 
            this.tsbtnSave.Image = global::UI.Properties.Resources.save12;
            this.tsbtnSave.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnSave.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsbtnSave.Name = "tsbtnSave";
            this.tsbtnSave.Size = new System.Drawing.Size(57, 48);
            this.tsbtnSave.Text = "保存手册";
            this.tsbtnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnSave.Click += new System.EventHandler(this.tsbtnSave_Click);
            // 
            // tss2
            // 
            this.tss2.Name = "tss2";
            this.tss2.Size = new System.Drawing.Size(6, 51);
            // 
            // tsbtnDel
            // 
            this.tsbtnDel.Image = global::UI.Properties.Resources.delete_page;
            this.tsbtnDel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnDel.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsbtnDel.Name = "tsbtnDel";
            this.tsbtnDel.Size = new System.Drawing.Size(57, 48);
            this.tsbtnDel.Text = "删除手册";
            this.tsbtnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnDel.Click += new System.EventHandler(this.tsbtnDel_Click);
            // 
            // tss3
            // 
            this.tss3.Name = "tss3";
            this.tss3.Size = new System.Drawing.Size(6, 51);
            // 
            // tsbtnCopy
            // 
            this.tsbtnCopy.Image = global::UI.Properties.Resources.archives11;
            this.tsbtnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnCopy.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsbtnCopy.Name = "tsbtnCopy";
            this.tsbtnCopy.Size = new System.Drawing.Size(57, 48);
            this.tsbtnCopy.Text = "备份数据";
            this.tsbtnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnCopy.Click += new System.EventHandler(this.tsbtnCopy_Click);
            // 
            // tss4
            // 
            this.tss4.Name = "tss4";
            this.tss4.Size = new System.Drawing.Size(6, 51);
            // 
            // tsbtnOpen
            // 
            this.tsbtnOpen.Image = global::UI.Properties.Resources.open;
            this.tsbtnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnOpen.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsbtnOpen.Name = "tsbtnOpen";
            this.tsbtnOpen.Size = new System.Drawing.Size(57, 48);
            this.tsbtnOpen.Text = "导入数据";
            this.tsbtnOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnOpen.Click += new System.EventHandler(this.tsbtnOpen_Click);
            // 
            // tss5
            // 
            this.tss5.Name = "tss5";
            this.tss5.Size = new System.Drawing.Size(6, 51);
            // 
            // tsbtnRefresh
            // 
            this.tsbtnRefresh.Image = global::UI.Properties.Resources.refresh5;
            this.tsbtnRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnRefresh.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsbtnRefresh.Name = "tsbtnRefresh";
            this.tsbtnRefresh.Size = new System.Drawing.Size(57, 48);
            this.tsbtnRefresh.Text = "刷新列表";
            this.tsbtnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbtnRefresh.Click += new System.EventHandler(this.tsbtnRefresh_Click);
            // 
            // tss6
            // 
            this.tss6.Name = "tss6";
            this.tss6.Size = new System.Drawing.Size(6, 51);
            // 
            // tsbtnAbout
            // 
            this.tsbtnAbout.Image = global::UI.Properties.Resources.info1;
            this.tsbtnAbout.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnAbout.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tsbtnAbout.Name = "tsbtnAbout";
            this.tsbtnAbout.Size = new System.Drawing.Size(161, 48);
            this.tsbtnAbout.Text = "关于 程序员手册 V1.0";
            this.tsbtnAbout.Click += new System.EventHandler(this.tsbtnAbout_Click);
            // 
            // txtShowTime
            // 
            this.txtShowTime.Font = new System.Drawing.Font("宋体", 12F);
            this.txtShowTime.Location = new System.Drawing.Point(12, 379);
            this.txtShowTime.MaxLength = 50;
            this.txtShowTime.Name = "txtShowTime";
            this.txtShowTime.Size = new System.Drawing.Size(274, 26);
            this.txtShowTime.TabIndex = 20;
            this.txtShowTime.TextChanged += new System.EventHandler(this.txtShowTitle_TextChanged);
            this.txtShowTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtShowContent_KeyDown);
            // 
            // txtShowContent
            // 
            this.txtShowContent.Font = new System.Drawing.Font("宋体", 12F);
            this.txtShowContent.Location = new System.Drawing.Point(12, 132);
            this.txtShowContent.MaxLength = 64000;
            this.txtShowContent.Multiline = true;
            this.txtShowContent.Name = "txtShowContent";
            this.txtShowContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtShowContent.Size = new System.Drawing.Size(274, 220);
            this.txtShowContent.TabIndex = 18;
            this.txtShowContent.TextChanged += new System.EventHandler(this.txtShowTitle_TextChanged);
            this.txtShowContent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtShowContent_KeyDown);
            // 
            // txtShowTitle
            // 
            this.txtShowTitle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtShowTitle.Location = new System.Drawing.Point(12, 79);
            this.txtShowTitle.MaxLength = 50;
            this.txtShowTitle.Name = "txtShowTitle";
            this.txtShowTitle.Size = new System.Drawing.Size(274, 26);
            this.txtShowTitle.TabIndex = 16;
            this.txtShowTitle.TextChanged += new System.EventHandler(this.txtShowTitle_TextChanged);
            this.txtShowTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtShowContent_KeyDown);
            // 
            // lblShowContent
            // 
            this.lblShowContent.AutoSize = true;
            this.lblShowContent.Font = new System.Drawing.Font("宋体", 12F);
            this.lblShowContent.Location = new System.Drawing.Point(12, 113);
            this.lblShowContent.Name = "lblShowContent";
            this.lblShowContent.Size = new System.Drawing.Size(88, 16);
            this.lblShowContent.TabIndex = 17;
            this.lblShowContent.Text = "手册内容：";
            // 
            // lblShowTime
            // 
            this.lblShowTime.AutoSize = true;
            this.lblShowTime.Font = new System.Drawing.Font("宋体", 12F);
            this.lblShowTime.Location = new System.Drawing.Point(12, 360);
            this.lblShowTime.Name = "lblShowTime";
            this.lblShowTime.Size = new System.Drawing.Size(88, 16);
            this.lblShowTime.TabIndex = 19;
            this.lblShowTime.Text = "创建时间：";
            // 
            // lblShowTitle
            // 
            this.lblShowTitle.AutoSize = true;
            this.lblShowTitle.Font = new System.Drawing.Font("宋体", 12F);
            this.lblShowTitle.Location = new System.Drawing.Point(12, 60);
            this.lblShowTitle.Name = "lblShowTitle";
            this.lblShowTitle.Size = new System.Drawing.Size(88, 16);
            this.lblShowTitle.TabIndex = 15;
            this.lblShowTitle.Text = "手册标题：";
            // 
            // txtSearch
            // 
            this.txtSearch.Font = new System.Drawing.Font("宋体", 12F);
            this.txtSearch.ForeColor = System.Drawing.SystemColors.ScrollBar;
            this.txtSearch.Location = new System.Drawing.Point(294, 379);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(245, 26);
            this.txtSearch.TabIndex = 21;
            this.txtSearch.Text = "在此输入内容可全文检索...";
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.Enter += new System.EventHandler(this.txtSearch_Enter);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // lstManual
            // 
            this.lstManual.Font = new System.Drawing.Font("宋体", 12F);
            this.lstManual.FormattingEnabled = true;
            this.lstManual.ItemHeight = 16;
            this.lstManual.Location = new System.Drawing.Point(292, 79);
            this.lstManual.Name = "lstManual";
            this.lstManual.Size = new System.Drawing.Size(245, 276);
            this.lstManual.TabIndex = 25;
            this.lstManual.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lstManual_MouseClick);
            // 
            // odlgFile
            // 
            this.odlgFile.Filter = "备份文件|*.bak";
            this.odlgFile.Title = "选择数据库文件导入";
            // 
            // fbdlgFile
            // 
            this.fbdlgFile.Description = "请选择要保存的路径";
            // 
            // picNext
            // 
            this.picNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picNext.Image = global::UI.Properties.Resources.next;
            this.picNext.Location = new System.Drawing.Point(267, 106);
            this.picNext.Name = "picNext";
            this.picNext.Size = new System.Drawing.Size(19, 23);
            this.picNext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picNext.TabIndex = 27;
            this.picNext.TabStop = false;
            this.picNext.Click += new System.EventHandler(this.picNext_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 434);
            this.Controls.Add(this.picNext);
            this.Controls.Add(this.txtShowTime);
            this.Controls.Add(this.txtShowContent);
            this.Controls.Add(this.txtShowTitle);
            this.Controls.Add(this.lblShowContent);
            this.Controls.Add(this.lblShowTime);
            this.Controls.Add(this.lblShowTitle);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lstManual);
            this.Controls.Add(this.tsNav);
            this.Controls.Add(this.ssFoot);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "程序员手册 V1.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ssFoot.ResumeLayout(false);
            this.ssFoot.PerformLayout();
            this.tsNav.ResumeLayout(false);
            this.tsNav.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNext)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip ssFoot;
        private System.Windows.Forms.ToolStripStatusLabel tsslblLnk;
        private System.Windows.Forms.ToolStripStatusLabel tsslblTime;
        private System.Windows.Forms.ToolStripStatusLabel tsslblCount;
        private System.Windows.Forms.Timer tmrNow;
        private System.Windows.Forms.ToolStrip tsNav;
        private System.Windows.Forms.ToolStripButton tsbtnNew;
        private System.Windows.Forms.ToolStripSeparator tss1;
        private System.Windows.Forms.ToolStripButton tsbtnSave;
        private System.Windows.Forms.ToolStripSeparator tss2;
        private System.Windows.Forms.ToolStripButton tsbtnDel;
        private System.Windows.Forms.ToolStripSeparator tss3;
        private System.Windows.Forms.ToolStripButton tsbtnCopy;
        private System.Windows.Forms.ToolStripSeparator tss4;
        private System.Windows.Forms.ToolStripButton tsbtnOpen;
        private System.Windows.Forms.ToolStripSeparator tss5;
        private System.Windows.Forms.ToolStripButton tsbtnRefresh;
        private System.Windows.Forms.ToolStripSeparator tss6;
        private System.Windows.Forms.ToolStripButton tsbtnAbout;
        private System.Windows.Forms.TextBox txtShowTime;
        private System.Windows.Forms.TextBox txtShowContent;
        private System.Windows.Forms.TextBox txtShowTitle;
        private System.Windows.Forms.Label lblShowContent;
        private System.Windows.Forms.Label lblShowTime;
        private System.Windows.Forms.Label lblShowTitle;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.ListBox lstManual;
        private System.Windows.Forms.OpenFileDialog odlgFile;
        private System.Windows.Forms.FolderBrowserDialog fbdlgFile;
        private System.Windows.Forms.PictureBox picNext;
    }
}
