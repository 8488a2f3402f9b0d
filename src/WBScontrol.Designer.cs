using System.Windows.Forms;
namespace ProjectManagementStudio
{
    partial class WBScontrol
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.WBSTree = new DevExpress.XtraTreeList.TreeList();
            this.contextMenuWBS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drawWBSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radiatorBoardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.button1 = new System.Windows.Forms.Button();
            this.zoommoins = new System.Windows.Forms.Button();
            this.exporttobitmap = new System.Windows.Forms.Button();
            this.refresh = new System.Windows.Forms.Button();
            this.WBSDiag = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WBSTree)).BeginInit();
            this.contextMenuWBS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.WBSTree);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(741, 397);
            this.splitContainerControl1.SplitterPosition = 202;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // WBSTree
            // 
            this.WBSTree.ContextMenuStrip = this.contextMenuWBS;
            this.WBSTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WBSTree.KeyFieldName = "Id";
            this.WBSTree.Location = new System.Drawing.Point(0, 0);
            this.WBSTree.Name = "WBSTree";
            this.WBSTree.OptionsBehavior.DragNodes = true;
            this.WBSTree.OptionsBehavior.Editable = false;
            this.WBSTree.OptionsBehavior.ImmediateEditor = false;
            this.WBSTree.ParentFieldName = "RefId";
            this.WBSTree.Size = new System.Drawing.Size(202, 397);
            this.WBSTree.TabIndex = 0;
            this.WBSTree.AfterDragNode += new DevExpress.XtraTreeList.NodeEventHandler(this.WBSTree_AfterDragNode);
            this.WBSTree.DragObjectDrop += new DevExpress.XtraTreeList.DragObjectDropEventHandler(this.WBSTree_DragObjectDrop);
            this.WBSTree.DragDrop += new System.Windows.Forms.DragEventHandler(this.WBSTree_DragDrop);
            this.WBSTree.DoubleClick += new System.EventHandler(this.WBSTree_DoubleClick);
            this.WBSTree.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WBSTree_MouseUp);
            // 
            // contextMenuWBS
            // 
            this.contextMenuWBS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.editToolStripMenuItem,
            this.drawWBSToolStripMenuItem,
            this.radiatorBoardToolStripMenuItem});
            this.contextMenuWBS.Name = "contextMenuWBS";
            this.contextMenuWBS.Size = new System.Drawing.Size(153, 146);
            this.contextMenuWBS.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuWBS_Opening);
            // 
            // addToolStripMenuItem
            // 
            this.addToolStripMenuItem.Name = "addToolStripMenuItem";
            this.addToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.addToolStripMenuItem.Text = "Add";
            this.addToolStripMenuItem.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // drawWBSToolStripMenuItem
            // 
            this.drawWBSToolStripMenuItem.Name = "drawWBSToolStripMenuItem";
            this.drawWBSToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.drawWBSToolStripMenuItem.Text = "Draw WBS";
            this.drawWBSToolStripMenuItem.Click += new System.EventHandler(this.drawWBSToolStripMenuItem_Click);
            // 
            // radiatorBoardToolStripMenuItem
            // 
            this.radiatorBoardToolStripMenuItem.Name = "radiatorBoardToolStripMenuItem";
            this.radiatorBoardToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.radiatorBoardToolStripMenuItem.Text = "Task Board";
            this.radiatorBoardToolStripMenuItem.Click += new System.EventHandler(this.radiatorBoardToolStripMenuItem_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Panel1.Controls.Add(this.zoommoins);
            this.splitContainer1.Panel1.Controls.Add(this.exporttobitmap);
            this.splitContainer1.Panel1.Controls.Add(this.refresh);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.WBSDiag);
            this.splitContainer1.Size = new System.Drawing.Size(534, 397);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button1.Location = new System.Drawing.Point(295, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(35, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Z+";
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // zoommoins
            // 
            this.zoommoins.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.zoommoins.Location = new System.Drawing.Point(254, 0);
            this.zoommoins.Name = "zoommoins";
            this.zoommoins.Size = new System.Drawing.Size(35, 23);
            this.zoommoins.TabIndex = 2;
            this.zoommoins.Text = "Z-";
            this.zoommoins.UseCompatibleTextRendering = true;
            this.zoommoins.UseVisualStyleBackColor = false;
            this.zoommoins.Click += new System.EventHandler(this.zoommoins_Click);
            // 
            // exporttobitmap
            // 
            this.exporttobitmap.Location = new System.Drawing.Point(85, 0);
            this.exporttobitmap.Name = "exporttobitmap";
            this.exporttobitmap.Size = new System.Drawing.Size(75, 23);
            this.exporttobitmap.TabIndex = 1;
            this.exporttobitmap.Text = "Export";
            this.exporttobitmap.UseCompatibleTextRendering = true;
            this.exporttobitmap.UseVisualStyleBackColor = false;
            this.exporttobitmap.Click += new System.EventHandler(this.exporttobitmap_Click);
            // 
            // refresh
            // 
            this.refresh.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.refresh.Location = new System.Drawing.Point(3, 0);
            this.refresh.Name = "refresh";
            this.refresh.Size = new System.Drawing.Size(75, 23);
            this.refresh.TabIndex = 0;
            this.refresh.Text = "Refresh";
            this.refresh.UseCompatibleTextRendering = true;
            this.refresh.UseVisualStyleBackColor = false;
            this.refresh.Click += new System.EventHandler(this.button1_Click);
            // 
            // WBSDiag
            // 
            this.WBSDiag.AutoScroll = true;
            this.WBSDiag.AutoSize = true;
            this.WBSDiag.Location = new System.Drawing.Point(0, 0);
            this.WBSDiag.Name = "WBSDiag";
            this.WBSDiag.Size = new System.Drawing.Size(534, 368);
            this.WBSDiag.TabIndex = 0;
            this.WBSDiag.Click += new System.EventHandler(this.WBSDiag_Click);
            this.WBSDiag.Paint += new System.Windows.Forms.PaintEventHandler(this.WBSDiag_Paint);
            this.WBSDiag.DoubleClick += new System.EventHandler(this.WBSDiag_DoubleClick);
            // 
            // WBScontrol
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "WBScontrol";
            this.Size = new System.Drawing.Size(741, 397);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WBSTree)).EndInit();
            this.contextMenuWBS.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ErrorProvider errorProvider1;

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;

        public DevExpress.XtraTreeList.TreeList WBSTree;
        private System.Windows.Forms.ContextMenuStrip contextMenuWBS;
        private System.Windows.Forms.ToolStripMenuItem addToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button refresh;
        private System.Windows.Forms.Panel WBSDiag;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drawWBSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem radiatorBoardToolStripMenuItem;
        private System.Windows.Forms.Button exporttobitmap;
        private Button button1;
        private Button zoommoins;




    }
}
