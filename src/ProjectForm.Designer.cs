namespace ProjectManagementStudio {
    partial class ProjectForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectForm));
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.MenuRibbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.SaveProject = new DevExpress.XtraBars.BarButtonItem();
            this.CloseProject = new DevExpress.XtraBars.BarButtonItem();
            this.NewProject = new DevExpress.XtraBars.BarButtonItem();
            this.OpenProject = new DevExpress.XtraBars.BarButtonItem();
            this.NewDocument = new DevExpress.XtraBars.BarButtonItem();
            this.HR = new DevExpress.XtraBars.BarButtonItem();
            this.RessourcesReport = new DevExpress.XtraBars.BarButtonItem();
            this.ProjectReporting = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.Help = new DevExpress.XtraBars.BarButtonItem();
            this.About = new DevExpress.XtraBars.BarButtonItem();
            this.IterationMenu = new DevExpress.XtraBars.BarButtonItem();
            this.taskgrid = new DevExpress.XtraBars.BarButtonItem();
            this.ProjectRibbon = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.RibbonProject = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.DocumentsRibbon = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.Documentribbon = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.AboutRibbon = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.aboutpage = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.ListeDuProjet = new DevExpress.XtraTreeList.TreeList();
            this.colFiles = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.MenuFichier = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.New = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.newFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TableDeDonnees = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.Id = new System.Data.DataColumn();
            this.Files = new System.Data.DataColumn();
            this.ParentId = new System.Data.DataColumn();
            this.Image = new System.Data.DataColumn();
            this.Filename = new System.Data.DataColumn();
            this.Type = new System.Data.DataColumn();
            this.Version = new System.Data.DataColumn();
            this.DefaultId = new System.Data.DataColumn();
            this.IconeRessource = new DevExpress.Utils.ImageCollection(this.components);
            this.MDITabControl = new DevExpress.XtraTab.XtraTabControl();
            this.MenuRessource = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.MenuRibbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListeDuProjet)).BeginInit();
            this.MenuFichier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TableDeDonnees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconeRessource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MDITabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuRessource)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 499);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.MenuRibbon;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(864, 27);
            // 
            // MenuRibbon
            // 
            this.MenuRibbon.ExpandCollapseItem.Id = 0;
            this.MenuRibbon.ExpandCollapseItem.Name = "";
            this.MenuRibbon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MenuRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.MenuRibbon.ExpandCollapseItem,
            this.SaveProject,
            this.CloseProject,
            this.NewProject,
            this.OpenProject,
            this.NewDocument,
            this.HR,
            this.RessourcesReport,
            this.ProjectReporting,
            this.barButtonItem1,
            this.Help,
            this.About,
            this.IterationMenu,
            this.taskgrid});
            this.MenuRibbon.Location = new System.Drawing.Point(0, 0);
            this.MenuRibbon.MaxItemId = 27;
            this.MenuRibbon.Name = "MenuRibbon";
            this.MenuRibbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ProjectRibbon,
            this.DocumentsRibbon,
            this.AboutRibbon});
            this.MenuRibbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.MenuRibbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.MenuRibbon.ShowToolbarCustomizeItem = false;
            this.MenuRibbon.Size = new System.Drawing.Size(864, 128);
            this.MenuRibbon.StatusBar = this.ribbonStatusBar1;
            this.MenuRibbon.Toolbar.ShowCustomizeItem = false;
            this.MenuRibbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // SaveProject
            // 
            this.SaveProject.Caption = "Save Project";
            this.SaveProject.Glyph = global::ProjectManagementStudio.Properties.Resources.Save_32x32;
            this.SaveProject.Id = 14;
            this.SaveProject.LargeGlyph = global::ProjectManagementStudio.Properties.Resources.Save_32x32;
            this.SaveProject.Name = "SaveProject";
            this.SaveProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Save_ItemClick);
            // 
            // CloseProject
            // 
            this.CloseProject.Caption = "Close Project";
            this.CloseProject.Glyph = global::ProjectManagementStudio.Properties.Resources.CloseProject;
            this.CloseProject.Id = 7;
            this.CloseProject.LargeGlyph = global::ProjectManagementStudio.Properties.Resources.CloseProject;
            this.CloseProject.Name = "CloseProject";
            this.CloseProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CloseProject_ItemClick);
            // 
            // NewProject
            // 
            this.NewProject.Caption = "New Project";
            this.NewProject.Glyph = global::ProjectManagementStudio.Properties.Resources.NewProject;
            this.NewProject.Id = 6;
            this.NewProject.LargeGlyph = global::ProjectManagementStudio.Properties.Resources.NewProject;
            this.NewProject.Name = "NewProject";
            this.NewProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NewProject_ItemClick);
            // 
            // OpenProject
            // 
            this.OpenProject.Caption = "Open Project";
            this.OpenProject.Description = "Open a project";
            this.OpenProject.Glyph = global::ProjectManagementStudio.Properties.Resources.Open_32x32;
            this.OpenProject.Id = 2;
            this.OpenProject.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.OpenProject.LargeGlyph = global::ProjectManagementStudio.Properties.Resources.Open_32x32;
            this.OpenProject.Name = "OpenProject";
            this.OpenProject.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Open_Project);
            // 
            // NewDocument
            // 
            this.NewDocument.Caption = "New Document";
            this.NewDocument.Glyph = global::ProjectManagementStudio.Properties.Resources.New_32x32;
            this.NewDocument.Id = 16;
            this.NewDocument.LargeGlyph = global::ProjectManagementStudio.Properties.Resources.New_32x32;
            this.NewDocument.Name = "NewDocument";
            this.NewDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NewDocument_ItemClick);
            // 
            // HR
            // 
            this.HR.Caption = "Human Resources";
            this.HR.Glyph = global::ProjectManagementStudio.Properties.Resources.GroupByResource_16x16;
            this.HR.Id = 18;
            this.HR.LargeGlyph = global::ProjectManagementStudio.Properties.Resources.GroupByResource_32x32;
            this.HR.LargeImageIndex = 0;
            this.HR.LargeImageIndexDisabled = 0;
            this.HR.Name = "HR";
            this.HR.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.HR_ItemClick);
            // 
            // RessourcesReport
            // 
            this.RessourcesReport.Caption = "Resources View";
            this.RessourcesReport.Glyph = global::ProjectManagementStudio.Properties.Resources.GroupByDate_16x16;
            this.RessourcesReport.Id = 19;
            this.RessourcesReport.LargeGlyph = global::ProjectManagementStudio.Properties.Resources.GroupByDate_32x32;
            this.RessourcesReport.Name = "RessourcesReport";
            this.RessourcesReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.RessourcesReport_ItemClick);
            // 
            // ProjectReporting
            // 
            this.ProjectReporting.Caption = "Project Reporting";
            this.ProjectReporting.Glyph = global::ProjectManagementStudio.Properties.Resources.CreatePieChart_16x16;
            this.ProjectReporting.Id = 20;
            this.ProjectReporting.LargeGlyph = global::ProjectManagementStudio.Properties.Resources.CreatePieChart_32x32;
            this.ProjectReporting.Name = "ProjectReporting";
            this.ProjectReporting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ProjectReporting_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Cost Reporting";
            this.barButtonItem1.Glyph = global::ProjectManagementStudio.Properties.Resources.CreateStackedLine3DChart_16x16;
            this.barButtonItem1.Id = 21;
            this.barButtonItem1.LargeGlyph = global::ProjectManagementStudio.Properties.Resources.CreateStackedLine3DChart_32x32;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // Help
            // 
            this.Help.Caption = "Help";
            this.Help.Glyph = global::ProjectManagementStudio.Properties.Resources.help16x16;
            this.Help.Id = 22;
            this.Help.LargeGlyph = global::ProjectManagementStudio.Properties.Resources.help32x32;
            this.Help.Name = "Help";
            this.Help.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.Help_ItemClick);
            // 
            // About
            // 
            this.About.Caption = "About";
            this.About.Glyph = global::ProjectManagementStudio.Properties.Resources.about16x16;
            this.About.Id = 23;
            this.About.LargeGlyph = global::ProjectManagementStudio.Properties.Resources.about32x32;
            this.About.Name = "About";
            this.About.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.About_ItemClick);
            // 
            // IterationMenu
            // 
            this.IterationMenu.Caption = "Iterations";
            this.IterationMenu.Glyph = global::ProjectManagementStudio.Properties.Resources.ToggleRecurrence_16x16;
            this.IterationMenu.Id = 25;
            this.IterationMenu.LargeGlyph = global::ProjectManagementStudio.Properties.Resources.ToggleRecurrence_32x32;
            this.IterationMenu.Name = "IterationMenu";
            this.IterationMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.IterationMenu_ItemClick);
            // 
            // taskgrid
            // 
            this.taskgrid.Caption = "Task Grid";
            this.taskgrid.Glyph = global::ProjectManagementStudio.Properties.Resources.TableProperties_16x161;
            this.taskgrid.Id = 26;
            this.taskgrid.LargeGlyph = global::ProjectManagementStudio.Properties.Resources.TableProperties_32x32;
            this.taskgrid.Name = "taskgrid";
            this.taskgrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.taskgrid_ItemClick);
            // 
            // ProjectRibbon
            // 
            this.ProjectRibbon.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.RibbonProject});
            this.ProjectRibbon.Name = "ProjectRibbon";
            this.ProjectRibbon.Text = "Project";
            // 
            // RibbonProject
            // 
            this.RibbonProject.AllowMinimize = false;
            this.RibbonProject.ItemLinks.Add(this.NewProject);
            this.RibbonProject.ItemLinks.Add(this.OpenProject);
            this.RibbonProject.ItemLinks.Add(this.SaveProject);
            this.RibbonProject.ItemLinks.Add(this.CloseProject);
            this.RibbonProject.Name = "RibbonProject";
            // 
            // DocumentsRibbon
            // 
            this.DocumentsRibbon.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.Documentribbon});
            this.DocumentsRibbon.Name = "DocumentsRibbon";
            this.DocumentsRibbon.Text = "My Documents";
            // 
            // Documentribbon
            // 
            this.Documentribbon.ItemLinks.Add(this.NewDocument);
            this.Documentribbon.ItemLinks.Add(this.HR);
            this.Documentribbon.ItemLinks.Add(this.RessourcesReport);
            this.Documentribbon.ItemLinks.Add(this.ProjectReporting);
            this.Documentribbon.ItemLinks.Add(this.barButtonItem1);
            this.Documentribbon.ItemLinks.Add(this.IterationMenu);
            this.Documentribbon.ItemLinks.Add(this.taskgrid);
            this.Documentribbon.Name = "Documentribbon";
            // 
            // AboutRibbon
            // 
            this.AboutRibbon.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.aboutpage});
            this.AboutRibbon.Name = "AboutRibbon";
            this.AboutRibbon.Text = "About";
            // 
            // aboutpage
            // 
            this.aboutpage.ItemLinks.Add(this.About);
            this.aboutpage.ItemLinks.Add(this.Help);
            this.aboutpage.Name = "aboutpage";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 128);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.ListeDuProjet);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.MDITabControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(864, 371);
            this.splitContainerControl1.SplitterPosition = 253;
            this.splitContainerControl1.TabIndex = 6;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // ListeDuProjet
            // 
            this.ListeDuProjet.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colFiles});
            this.ListeDuProjet.ContextMenuStrip = this.MenuFichier;
            this.ListeDuProjet.DataMember = "Fichiers";
            this.ListeDuProjet.DataSource = this.TableDeDonnees;
            this.ListeDuProjet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListeDuProjet.ImageIndexFieldName = "Image";
            this.ListeDuProjet.KeyFieldName = "Id";
            this.ListeDuProjet.Location = new System.Drawing.Point(0, 0);
            this.ListeDuProjet.Name = "ListeDuProjet";
            this.ListeDuProjet.OptionsBehavior.DragNodes = true;
            this.ListeDuProjet.ParentFieldName = "ParentId";
            this.ListeDuProjet.SelectImageList = this.IconeRessource;
            this.ListeDuProjet.Size = new System.Drawing.Size(253, 371);
            this.ListeDuProjet.TabIndex = 0;
            this.ListeDuProjet.DragDrop += new System.Windows.Forms.DragEventHandler(this.ListeDuProjet_DragDrop);
            this.ListeDuProjet.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListeDuProjet_MouseDoubleClick);
            this.ListeDuProjet.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListeDuProjet_MouseUp);
            // 
            // colFiles
            // 
            this.colFiles.FieldName = "Files";
            this.colFiles.MinWidth = 225;
            this.colFiles.Name = "colFiles";
            this.colFiles.Visible = true;
            this.colFiles.VisibleIndex = 0;
            this.colFiles.Width = 225;
            // 
            // MenuFichier
            // 
            this.MenuFichier.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.New,
            this.Delete,
            this.newFolderToolStripMenuItem});
            this.MenuFichier.Name = "MenuFichier";
            this.MenuFichier.Size = new System.Drawing.Size(153, 76);
            this.MenuFichier.Opening += new System.ComponentModel.CancelEventHandler(this.MenuFichier_Opening);
            // 
            // New
            // 
            this.New.Name = "New";
            this.New.Size = new System.Drawing.Size(152, 24);
            this.New.Text = "New";
            this.New.Click += new System.EventHandler(this.New_Click);
            // 
            // Delete
            // 
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(152, 24);
            this.Delete.Text = "Delete";
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // newFolderToolStripMenuItem
            // 
            this.newFolderToolStripMenuItem.Name = "newFolderToolStripMenuItem";
            this.newFolderToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.newFolderToolStripMenuItem.Text = "New folder";
            this.newFolderToolStripMenuItem.Click += new System.EventHandler(this.newFolderToolStripMenuItem_Click);
            // 
            // TableDeDonnees
            // 
            this.TableDeDonnees.DataSetName = "NewDataSet";
            this.TableDeDonnees.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.Id,
            this.Files,
            this.ParentId,
            this.Image,
            this.Filename,
            this.Type,
            this.Version,
            this.DefaultId});
            this.dataTable1.TableName = "Fichiers";
            // 
            // Id
            // 
            this.Id.AllowDBNull = false;
            this.Id.AutoIncrement = true;
            this.Id.AutoIncrementSeed = 1L;
            this.Id.ColumnName = "Id";
            this.Id.DataType = typeof(int);
            // 
            // Files
            // 
            this.Files.ColumnName = "Files";
            // 
            // ParentId
            // 
            this.ParentId.ColumnName = "ParentId";
            this.ParentId.DataType = typeof(int);
            // 
            // Image
            // 
            this.Image.ColumnName = "Image";
            this.Image.DataType = typeof(short);
            // 
            // Filename
            // 
            this.Filename.ColumnName = "Filename";
            // 
            // Type
            // 
            this.Type.ColumnName = "Type";
            // 
            // Version
            // 
            this.Version.ColumnName = "Version";
            this.Version.DataType = typeof(int);
            // 
            // DefaultId
            // 
            this.DefaultId.Caption = "DefaultId";
            this.DefaultId.ColumnName = "DefaultId";
            this.DefaultId.DataType = typeof(int);
            // 
            // IconeRessource
            // 
            this.IconeRessource.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("IconeRessource.ImageStream")));
            this.IconeRessource.Images.SetKeyName(0, "folder.png");
            this.IconeRessource.Images.SetKeyName(1, "Hyperlink_16x16.png");
            this.IconeRessource.Images.SetKeyName(2, "CreateGanttChart_16x16.png");
            this.IconeRessource.Images.SetKeyName(3, "Navigation_16x16.png");
            this.IconeRessource.Images.SetKeyName(4, "SwitchTimeScalesTo_16x16.png");
            this.IconeRessource.Images.SetKeyName(5, "ListMultilevel_16x16.png");
            this.IconeRessource.Images.SetKeyName(6, "SpellCheck_16x16.png");
            this.IconeRessource.Images.SetKeyName(7, "DocumentMap_16x16.png");
            this.IconeRessource.Images.SetKeyName(8, "Validate_16x16.png");
            this.IconeRessource.Images.SetKeyName(9, "SpellCheckAsYouType_16x16.png");
            this.IconeRessource.Images.SetKeyName(10, "CreateStackedLine3DChart_16x16.png");
            this.IconeRessource.Images.SetKeyName(11, "PenColor_16x16.png");
            this.IconeRessource.Images.SetKeyName(12, "InsertTextBox_16x16.png");
            // 
            // MDITabControl
            // 
            this.MDITabControl.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.MDITabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MDITabControl.Location = new System.Drawing.Point(0, 0);
            this.MDITabControl.Name = "MDITabControl";
            this.MDITabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.MDITabControl.Size = new System.Drawing.Size(606, 371);
            this.MDITabControl.TabIndex = 0;
            this.MDITabControl.CloseButtonClick += new System.EventHandler(this.MDITabControl_CloseButtonClick);
            // 
            // MenuRessource
            // 
            this.MenuRessource.ImageSize = new System.Drawing.Size(32, 32);
            this.MenuRessource.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("MenuRessource.ImageStream")));
            this.MenuRessource.Images.SetKeyName(0, "Open_32x32.png");
            // 
            // ProjectForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(864, 526);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.MenuRibbon);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProjectForm";
            this.Text = "Project Management Studio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProjectForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.MenuRibbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ListeDuProjet)).EndInit();
            this.MenuFichier.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TableDeDonnees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconeRessource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MDITabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuRessource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonControl MenuRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ProjectRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonProject;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn Id;
        private System.Data.DataColumn Files;
        private System.Data.DataColumn ParentId;
        private DevExpress.Utils.ImageCollection IconeRessource;
        private DevExpress.XtraTreeList.TreeList ListeDuProjet;
        private System.Data.DataColumn Image;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFiles;
        private System.Data.DataColumn Filename;
        private System.Windows.Forms.ContextMenuStrip MenuFichier;
        private System.Windows.Forms.ToolStripMenuItem New;
        private System.Windows.Forms.ToolStripMenuItem Delete;
        private DevExpress.XtraBars.Ribbon.RibbonPage DocumentsRibbon;
        private DevExpress.XtraBars.BarButtonItem NewProject;
        private DevExpress.XtraBars.BarButtonItem CloseProject;
        private DevExpress.XtraBars.BarButtonItem SaveProject;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup Documentribbon;
        private DevExpress.XtraBars.BarButtonItem NewDocument;
        private DevExpress.XtraTab.XtraTabControl MDITabControl;
        private DevExpress.XtraBars.BarButtonItem OpenProject;
        private System.Data.DataColumn Type;
        private System.Windows.Forms.ToolStripMenuItem newFolderToolStripMenuItem;
        public System.Data.DataSet TableDeDonnees;
        public DevExpress.Utils.ImageCollection MenuRessource;
        private DevExpress.XtraBars.BarButtonItem HR;
        private DevExpress.XtraBars.BarButtonItem RessourcesReport;
        private DevExpress.XtraBars.BarButtonItem ProjectReporting;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem Help;
        private DevExpress.XtraBars.BarButtonItem About;
        private DevExpress.XtraBars.Ribbon.RibbonPage AboutRibbon;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup aboutpage;
        private DevExpress.XtraBars.BarButtonItem IterationMenu;
        private DevExpress.XtraBars.BarButtonItem taskgrid;
        private System.Data.DataColumn Version;
        private System.Data.DataColumn DefaultId;
    }
}
