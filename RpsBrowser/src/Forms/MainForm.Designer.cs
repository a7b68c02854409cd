using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RpsBrowser.Forms
{
    public partial class MainForm
    {
        private IContainer components;
        private MenuStrip mainMenu;
        private ToolStripMenuItem mnuFile;
        private ToolStripMenuItem mnuFileOpen;
        private ToolStripMenuItem mnuFileClose;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnuFileExit;
        private ToolStripMenuItem mnuEdit;
        private ToolStripMenuItem mnuEditCut;
        private ToolStripMenuItem mnuEditCopy;
        private ToolStripMenuItem mnuEditPaste;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem mnuEditProfiles;
        private ToolStripMenuItem mnuView;
        private ToolStripMenuItem mnuViewToolbar;
        private ToolStripMenuItem mnuViewStatusBar;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mnuViewStructures;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem mnuTools;
        private ToolStripMenuItem mnuToolsOptions;
        private ToolStripMenuItem mnuHelp;
        private ToolStripMenuItem mnuHelpAbout;
        private StatusStrip statusBar;
        private ToolStripStatusLabel statusBarFileLabel;
        private ToolStripStatusLabel statusBarDescriptionLabel;
        private ToolStripStatusLabel statusBarSpecLabel;
        private ToolStripContainer toolBarContainer;
        private TabControl mainTabControl;
        private TabPage filesTabPage;
        private DataGridView grid;
        private ContextMenuStrip mnuFileList;
        private ToolStripMenuItem mnuFileListOpen;
        private ToolStripMenuItem mnuFileListClose;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonOpen;
        private ToolStripButton toolStripButtonClose;
        private ToolStripComboBox cboProfile;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colDescription;
        private DataGridViewTextBoxColumn colFileType;

        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this.mainMenu = new MenuStrip();
            this.mnuFile = new ToolStripMenuItem();
            this.mnuFileOpen = new ToolStripMenuItem();
            this.mnuFileClose = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.mnuFileExit = new ToolStripMenuItem();
            this.mnuEdit = new ToolStripMenuItem();
            this.mnuEditCut = new ToolStripMenuItem();
            this.mnuEditCopy = new ToolStripMenuItem();
            this.mnuEditPaste = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripSeparator();
            this.mnuEditProfiles = new ToolStripMenuItem();
            this.mnuView = new ToolStripMenuItem();
            this.mnuViewToolbar = new ToolStripMenuItem();
            this.mnuViewStatusBar = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.mnuViewStructures = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripSeparator();
            this.mnuTools = new ToolStripMenuItem();
            this.mnuToolsOptions = new ToolStripMenuItem();
            this.mnuHelp = new ToolStripMenuItem();
            this.mnuHelpAbout = new ToolStripMenuItem();
            this.statusBar = new StatusStrip();
            this.statusBarFileLabel = new ToolStripStatusLabel();
            this.statusBarDescriptionLabel = new ToolStripStatusLabel();
            this.statusBarSpecLabel = new ToolStripStatusLabel();
            this.toolBarContainer = new ToolStripContainer();
            this.mainTabControl = new TabControl();
            this.filesTabPage = new TabPage();
            this.grid = new DataGridView();
            this.mnuFileList = new ContextMenuStrip(this.components);
            this.mnuFileListOpen = new ToolStripMenuItem();
            this.mnuFileListClose = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButtonOpen = new ToolStripButton();
            this.toolStripButtonClose = new ToolStripButton();
            this.cboProfile = new ToolStripComboBox();
            this.colName = new DataGridViewTextBoxColumn();
            this.colDescription = new DataGridViewTextBoxColumn();
            this.colFileType = new DataGridViewTextBoxColumn();
            this.mainMenu.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.toolBarContainer.ContentPanel.SuspendLayout();
            this.toolBarContainer.TopToolStripPanel.SuspendLayout();
            this.toolBarContainer.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.filesTabPage.SuspendLayout();
            ((ISupportInitialize)this.grid).BeginInit();
            this.mnuFileList.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new ToolStripItem[] {
                this.mnuFile,
                this.mnuEdit,
                this.mnuView,
                this.mnuTools,
                this.mnuHelp});
            this.mainMenu.Location = new Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new Size(684, 24);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuFileOpen,
                this.mnuFileClose,
                this.toolStripMenuItem1,
                this.mnuFileExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new Size(37, 20);
            this.mnuFile.Text = "&File";
            // 
            // mnuFileOpen
            // 
            this.mnuFileOpen.Name = "mnuFileOpen";
            this.mnuFileOpen.Size = new Size(154, 22);
            this.mnuFileOpen.Text = "&Open Structure";
            this.mnuFileOpen.Click += new EventHandler(this.mnuFileOpen_Click);
            // 
            // mnuFileClose
            // 
            this.mnuFileClose.Enabled = false;
            this.mnuFileClose.Name = "mnuFileClose";
            this.mnuFileClose.Size = new Size(154, 22);
            this.mnuFileClose.Text = "&Close Structure";
            this.mnuFileClose.Click += new EventHandler(this.mnuFileClose_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(151, 6);
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Name = "mnuFileExit";
            this.mnuFileExit.Size = new Size(154, 22);
            this.mnuFileExit.Text = "E&xit";
            this.mnuFileExit.Click += new EventHandler(this.mnuFileExit_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuEditCut,
                this.mnuEditCopy,
                this.mnuEditPaste,
                this.toolStripMenuItem4,
                this.mnuEditProfiles});
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Size = new Size(39, 20);
            this.mnuEdit.Text = "&Edit";
            // 
            // mnuEditCut
            // 
            this.mnuEditCut.Name = "mnuEditCut";
            this.mnuEditCut.ShortcutKeys = Keys.Control | Keys.X;
            this.mnuEditCut.Size = new Size(144, 22);
            this.mnuEditCut.Text = "Cu&t";
            this.mnuEditCut.Click += new EventHandler(this.mnuEditCut_Click);
            // 
            // mnuEditCopy
            // 
            this.mnuEditCopy.Name = "mnuEditCopy";
            this.mnuEditCopy.ShortcutKeys = Keys.Control | Keys.C;
            this.mnuEditCopy.Size = new Size(144, 22);
            this.mnuEditCopy.Text = "&Copy";
            this.mnuEditCopy.Click += new EventHandler(this.mnuEditCopy_Click);
            // 
            // mnuEditPaste
            // 
            this.mnuEditPaste.Name = "mnuEditPaste";
            this.mnuEditPaste.ShortcutKeys = Keys.Control | Keys.V;
            this.mnuEditPaste.Size = new Size(144, 22);
            this.mnuEditPaste.Text = "&Paste";
            this.mnuEditPaste.Click += new EventHandler(this.mnuEditPaste_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new Size(141, 6);
            // 
            // mnuEditProfiles
            // 
            this.mnuEditProfiles.Name = "mnuEditProfiles";
            this.mnuEditProfiles.Size = new Size(144, 22);
            this.mnuEditProfiles.Text = "Pro&files";
            this.mnuEditProfiles.Click += new EventHandler(this.mnuEditProfiles_Click);
            // 
            // mnuView
            // 
            this.mnuView.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuViewToolbar,
                this.mnuViewStatusBar,
                this.toolStripMenuItem2,
                this.mnuViewStructures,
                this.toolStripMenuItem3});
            this.mnuView.Name = "mnuView";
            this.mnuView.Size = new Size(44, 20);
            this.mnuView.Text = "&View";
            // 
            // mnuViewToolbar
            // 
            this.mnuViewToolbar.Name = "mnuViewToolbar";
            this.mnuViewToolbar.Size = new Size(127, 22);
            this.mnuViewToolbar.Text = "&Toolbar";
            this.mnuViewToolbar.Click += new EventHandler(this.mnuViewToolbar_Click);
            // 
            // mnuViewStatusBar
            // 
            this.mnuViewStatusBar.Name = "mnuViewStatusBar";
            this.mnuViewStatusBar.Size = new Size(127, 22);
            this.mnuViewStatusBar.Text = "&Status Bar";
            this.mnuViewStatusBar.Click += new EventHandler(this.mnuViewStatusBar_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(124, 6);
            // 
            // mnuViewStructures
            // 
            this.mnuViewStructures.Name = "mnuViewStructures";
            this.mnuViewStructures.Size = new Size(127, 22);
            this.mnuViewStructures.Text = "&Structures";
            this.mnuViewStructures.Click += new EventHandler(this.mnuViewStructures_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new Size(124, 6);
            // 
            // mnuTools
            // 
            this.mnuTools.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuToolsOptions});
            this.mnuTools.Name = "mnuTools";
            this.mnuTools.Size = new Size(48, 20);
            this.mnuTools.Text = "&Tools";
            // 
            // mnuToolsOptions
            // 
            this.mnuToolsOptions.Name = "mnuToolsOptions";
            this.mnuToolsOptions.Size = new Size(116, 22);
            this.mnuToolsOptions.Text = "&Options";
            this.mnuToolsOptions.Click += new EventHandler(this.mnuToolsOptions_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new ToolStripItem[] {
                this.mnuHelpAbout});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new Size(44, 20);
            this.mnuHelp.Text = "&Help";
            // 
            // mnuHelpAbout
            // 
            this.mnuHelpAbout.Name = "mnuHelpAbout";
            this.mnuHelpAbout.Size = new Size(107, 22);
            this.mnuHelpAbout.Text = "&About";
            this.mnuHelpAbout.Click += new EventHandler(this.mnuHelpAbout_Click);
            // 
            // statusBar
            // 
            this.statusBar.Items.AddRange(new ToolStripItem[] {
                this.statusBarFileLabel,
                this.statusBarDescriptionLabel,
                this.statusBarSpecLabel});
            this.statusBar.Location = new Point(0, 498);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new Size(684, 22);
            this.statusBar.TabIndex = 1;
            // 
            // statusBarFileLabel
            // 
            this.statusBarFileLabel.Name = "statusBarFileLabel";
            this.statusBarFileLabel.Size = new Size(0, 17);
            // 
            // statusBarDescriptionLabel
            // 
            this.statusBarDescriptionLabel.Name = "statusBarDescriptionLabel";
            this.statusBarDescriptionLabel.Size = new Size(0, 17);
            // 
            // statusBarSpecLabel
            // 
            this.statusBarSpecLabel.Name = "statusBarSpecLabel";
            this.statusBarSpecLabel.Size = new Size(0, 17);
            // 
            // toolBarContainer
            // 
            this.toolBarContainer.ContentPanel.Controls.Add(this.mainTabControl);
            this.toolBarContainer.ContentPanel.Size = new Size(684, 449);
            this.toolBarContainer.Dock = DockStyle.Fill;
            this.toolBarContainer.Location = new Point(0, 24);
            this.toolBarContainer.Name = "toolBarContainer";
            this.toolBarContainer.Size = new Size(684, 474);
            this.toolBarContainer.TabIndex = 2;
            this.toolBarContainer.Text = "toolStripContainer1";
            this.toolBarContainer.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.filesTabPage);
            this.mainTabControl.Dock = DockStyle.Fill;
            this.mainTabControl.Location = new Point(0, 0);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new Size(684, 449);
            this.mainTabControl.TabIndex = 0;
            this.mainTabControl.SelectedIndexChanged += new EventHandler(this.mainTabControl_SelectedIndexChanged);
            // 
            // filesTabPage
            // 
            this.filesTabPage.Controls.Add(this.grid);
            this.filesTabPage.Location = new Point(4, 22);
            this.filesTabPage.Name = "filesTabPage";
            this.filesTabPage.Padding = new Padding(3);
            this.filesTabPage.Size = new Size(676, 423);
            this.filesTabPage.TabIndex = 0;
            this.filesTabPage.Text = "Structures";
            this.filesTabPage.UseVisualStyleBackColor = true;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = SystemColors.ButtonFace;
            this.grid.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new DataGridViewColumn[] {
                this.colName,
                this.colDescription,
                this.colFileType});
            this.grid.ContextMenuStrip = this.mnuFileList;
            this.grid.Dock = DockStyle.Fill;
            this.grid.Location = new Point(3, 3);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new Size(670, 417);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 7;
            this.grid.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.grid_CellMouseDoubleClick);
            // 
            // mnuFileList
            // 
            this.mnuFileList.Items.AddRange(new ToolStripItem[] {
                this.mnuFileListOpen,
                this.mnuFileListClose});
            this.mnuFileList.Name = "mnuFileList";
            this.mnuFileList.Size = new Size(104, 48);
            // 
            // mnuFileListOpen
            // 
            this.mnuFileListOpen.Name = "mnuFileListOpen";
            this.mnuFileListOpen.Size = new Size(103, 22);
            this.mnuFileListOpen.Text = "&Open";
            this.mnuFileListOpen.Click += new EventHandler(this.mnuFileOpen_Click);
            // 
            // mnuFileListClose
            // 
            this.mnuFileListClose.Name = "mnuFileListClose";
            this.mnuFileListClose.Size = new Size(103, 22);
            this.mnuFileListClose.Text = "&Close";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = DockStyle.None;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripButtonOpen,
                this.toolStripButtonClose,
                this.cboProfile});
            this.toolStrip1.Location = new Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(260, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripButtonOpen
            // 
            this.toolStripButtonOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOpen.Image = (Image)resources.GetObject("toolStripButtonOpen.Image");
            this.toolStripButtonOpen.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonOpen.Name = "toolStripButtonOpen";
            this.toolStripButtonOpen.Size = new Size(23, 22);
            this.toolStripButtonOpen.Text = "Open Structure";
            this.toolStripButtonOpen.Click += new EventHandler(this.mnuFileOpen_Click);
            // 
            // toolStripButtonClose
            // 
            this.toolStripButtonClose.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButtonClose.Enabled = false;
            this.toolStripButtonClose.Image = (Image)resources.GetObject("toolStripButtonClose.Image");
            this.toolStripButtonClose.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonClose.Name = "toolStripButtonClose";
            this.toolStripButtonClose.Size = new Size(23, 22);
            this.toolStripButtonClose.Text = "Close Structure";
            this.toolStripButtonClose.Click += new EventHandler(this.mnuFileClose_Click);
            // 
            // cboProfile
            // 
            this.cboProfile.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboProfile.Name = "cboProfile";
            this.cboProfile.Size = new Size(200, 25);
            this.cboProfile.SelectedIndexChanged += new EventHandler(this.cboProfile_SelectedIndexChanged);
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            this.colName.FillWeight = 30F;
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            // 
            // colDescription
            // 
            this.colDescription.DataPropertyName = "Description";
            this.colDescription.HeaderText = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.ReadOnly = true;
            // 
            // colFileType
            // 
            this.colFileType.DataPropertyName = "FileType";
            this.colFileType.FillWeight = 25F;
            this.colFileType.HeaderText = "File Type";
            this.colFileType.Name = "colFileType";
            this.colFileType.ReadOnly = true;
            // 
            // MainForm
            // 
            this.ClientSize = new Size(684, 520);
            this.Controls.Add(this.toolBarContainer);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.mainMenu);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.mainMenu;
            this.MinimumSize = new Size(700, 558);
            this.Name = "MainForm";
            this.Text = "Repository Browser";
            this.FormClosed += new FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new EventHandler(this.MainForm_Load);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.toolBarContainer.ContentPanel.ResumeLayout(false);
            this.toolBarContainer.TopToolStripPanel.ResumeLayout(false);
            this.toolBarContainer.TopToolStripPanel.PerformLayout();
            this.toolBarContainer.ResumeLayout(false);
            this.toolBarContainer.PerformLayout();
            this.mainTabControl.ResumeLayout(false);
            this.filesTabPage.ResumeLayout(false);
            ((ISupportInitialize)this.grid).EndInit();
            this.mnuFileList.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
