namespace VisualMischpultTreiber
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.FlowLayoutPanelPotis = new System.Windows.Forms.FlowLayoutPanel();
            this.ListViewProgramCollection = new System.Windows.Forms.ListView();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItemInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.NotifyIconMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripNotifyIcon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.contextMenuStripNotifyIcon.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 24);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.FlowLayoutPanelPotis);
            this.splitContainerMain.Panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.ListViewProgramCollection);
            this.splitContainerMain.Size = new System.Drawing.Size(800, 466);
            this.splitContainerMain.SplitterDistance = 527;
            this.splitContainerMain.TabIndex = 0;
            // 
            // FlowLayoutPanelPotis
            // 
            this.FlowLayoutPanelPotis.AutoScroll = true;
            this.FlowLayoutPanelPotis.AutoSize = true;
            this.FlowLayoutPanelPotis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanelPotis.Location = new System.Drawing.Point(0, 0);
            this.FlowLayoutPanelPotis.Name = "FlowLayoutPanelPotis";
            this.FlowLayoutPanelPotis.Size = new System.Drawing.Size(525, 464);
            this.FlowLayoutPanelPotis.TabIndex = 0;
            // 
            // ListViewProgramCollection
            // 
            this.ListViewProgramCollection.AllowDrop = true;
            this.ListViewProgramCollection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListViewProgramCollection.Location = new System.Drawing.Point(0, 0);
            this.ListViewProgramCollection.Margin = new System.Windows.Forms.Padding(2);
            this.ListViewProgramCollection.Name = "ListViewProgramCollection";
            this.ListViewProgramCollection.Size = new System.Drawing.Size(267, 464);
            this.ListViewProgramCollection.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.ListViewProgramCollection.TabIndex = 0;
            this.ListViewProgramCollection.UseCompatibleStateImageBehavior = false;
            this.ListViewProgramCollection.View = System.Windows.Forms.View.List;
            this.ListViewProgramCollection.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListViewProgramCollection_DragDrop);
            this.ListViewProgramCollection.DragEnter += new System.Windows.Forms.DragEventHandler(this.ListViewProgramCollection_DragEnter);
            this.ListViewProgramCollection.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ListViewProgramCollection_MouseDown);
            // 
            // menuStripMain
            // 
            this.menuStripMain.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFile,
            this.toolStripMenuItemHelp});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.Size = new System.Drawing.Size(800, 24);
            this.menuStripMain.TabIndex = 1;
            this.menuStripMain.Text = "menuStripTop";
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemSettings,
            this.ToolStripMenuItemClose});
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            this.toolStripMenuItemFile.Size = new System.Drawing.Size(46, 20);
            this.toolStripMenuItemFile.Text = "Datei";
            // 
            // toolStripMenuItemSettings
            // 
            this.toolStripMenuItemSettings.Name = "toolStripMenuItemSettings";
            this.toolStripMenuItemSettings.Size = new System.Drawing.Size(145, 22);
            this.toolStripMenuItemSettings.Text = "Einstellungen";
            this.toolStripMenuItemSettings.Click += new System.EventHandler(this.Settings_Click);
            // 
            // ToolStripMenuItemClose
            // 
            this.ToolStripMenuItemClose.Name = "ToolStripMenuItemClose";
            this.ToolStripMenuItemClose.Size = new System.Drawing.Size(145, 22);
            this.ToolStripMenuItemClose.Text = "Beenden";
            this.ToolStripMenuItemClose.Click += new System.EventHandler(this.CloseToolStripMenuItem_Click);
            // 
            // toolStripMenuItemHelp
            // 
            this.toolStripMenuItemHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoToolStripMenuItemInfo});
            this.toolStripMenuItemHelp.Name = "toolStripMenuItemHelp";
            this.toolStripMenuItemHelp.Size = new System.Drawing.Size(24, 20);
            this.toolStripMenuItemHelp.Text = "?";
            // 
            // infoToolStripMenuItemInfo
            // 
            this.infoToolStripMenuItemInfo.Name = "infoToolStripMenuItemInfo";
            this.infoToolStripMenuItemInfo.Size = new System.Drawing.Size(95, 22);
            this.infoToolStripMenuItemInfo.Text = "Info";
            this.infoToolStripMenuItemInfo.Click += new System.EventHandler(this.InfoToolStripMenuItemInfo_Click);
            // 
            // NotifyIconMain
            // 
            this.NotifyIconMain.BalloonTipText = "Mischpult";
            this.NotifyIconMain.BalloonTipTitle = "Mischpult";
            this.NotifyIconMain.ContextMenuStrip = this.contextMenuStripNotifyIcon;
            this.NotifyIconMain.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIconMain.Icon")));
            this.NotifyIconMain.Text = "Mischpult";
            this.NotifyIconMain.Visible = true;
            this.NotifyIconMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.NotifyIconMain_MouseClick);
            this.NotifyIconMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NotifyIconMain_MouseDoubleClick);
            // 
            // contextMenuStripNotifyIcon
            // 
            this.contextMenuStripNotifyIcon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.beendenToolStripMenuItem});
            this.contextMenuStripNotifyIcon.Name = "contextMenuStripNotifyIcon";
            this.contextMenuStripNotifyIcon.Size = new System.Drawing.Size(121, 26);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.CloseToolStripMenuItem_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 490);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.menuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.Name = "FormMain";
            this.Text = "Mischpult";
            this.Deactivate += new System.EventHandler(this.FormMain_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.VisibleChanged += new System.EventHandler(this.FormMain_VisibleChanged);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel1.PerformLayout();
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.contextMenuStripNotifyIcon.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSettings;
        private System.Windows.Forms.NotifyIcon NotifyIconMain;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanelPotis;
        private System.Windows.Forms.ListView ListViewProgramCollection;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItemClose;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripNotifyIcon;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItemInfo;
    }
}
