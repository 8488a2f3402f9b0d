using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraCharts;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ProjectManagementStudio
{
    /// <summary>
    /// Save and Cancel report through DialogResult; the fields below are set by the int constructor
    /// and read by the event handlers, so they hold the state of one open dialog.
    /// </summary>
    public class EditWBS : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TaskName;
        private System.Data.DataSet dt;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraEditors.DateEdit DateStart;
        private DevExpress.XtraEditors.DateEdit DateEnd;
        private System.Windows.Forms.Button Cancel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage Main;
        private DevExpress.XtraTab.XtraTabPage Dependency;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.GroupBox Planning;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label numberbdate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.DateEdit DateEnded;
        private DevExpress.XtraEditors.DateEdit DateStarted;
        private System.Windows.Forms.CheckBox checkstart;
        private System.Windows.Forms.CheckBox checkfinish;
        private System.Windows.Forms.Label monitorday;
        private System.Windows.Forms.GroupBox relation;
        private System.Windows.Forms.Button Add;
        private System.Windows.Forms.NumericUpDown TaskI;
        private System.Windows.Forms.ComboBox RelationTy;
        private System.Windows.Forms.ComboBox TaskNa;
        private System.Windows.Forms.CheckedListBox RelationList;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RichTextBox textmonitor;
        private DevExpress.XtraTab.XtraTabPage Description;
        private DevExpress.XtraTab.XtraTabPage Quality;
        private DevExpress.XtraTab.XtraTabPage Risks;
        private DevExpress.XtraTab.XtraTabPage ToDo;
        private DevExpress.XtraTab.XtraTabPage HR;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RichTextBox summary;
        private System.Windows.Forms.Label LabelOwner;
        private System.Windows.Forms.TextBox taskowner;
        private System.Windows.Forms.Label revisiondate;
        private System.Windows.Forms.ListView descrfiles;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip DescriptionFilesMenu;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AddMenu;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modifyToolStripMenuItem;
        private System.Windows.Forms.BindingSource editWBSBindingSource;
        private DevExpress.XtraTab.XtraTabPage Cost;
        private DevExpress.XtraTab.XtraTabPage Decisions;
        private DevExpress.XtraGrid.GridControl qualitygrid;
        private DevExpress.XtraGrid.Views.Grid.GridView qualityview;
        private DevExpress.XtraGrid.GridControl gridrisk;
        private DevExpress.XtraGrid.Views.Grid.GridView viewrisk;
        private DevExpress.XtraGrid.GridControl griddecisions;
        private DevExpress.XtraGrid.Views.Grid.GridView viewdecisions;
        private DevExpress.XtraGrid.GridControl gridtodo;
        private DevExpress.XtraGrid.Views.Grid.GridView viewtodo;
        private DevExpress.XtraGrid.GridControl gridcost;
        private DevExpress.XtraGrid.Views.Grid.GridView viewcost;
        private System.Windows.Forms.ComboBox peoplecombo;
        private DevExpress.XtraGrid.GridControl gridhr;
        private DevExpress.XtraGrid.Views.Grid.GridView viewhr;
        private System.Windows.Forms.Button addhr;
        private System.Windows.Forms.Button DeleteHR;
        private System.Windows.Forms.Button check;
        private System.Windows.Forms.Label idtask;
        private System.Windows.Forms.NumericUpDown bvalue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox useiteration;
        private System.Windows.Forms.Button iterationbutton;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RichTextBox donetext;
        private DevExpress.XtraTab.XtraTabPage Comment;
        private System.Windows.Forms.RichTextBox CommentText;
        /// <summary>
        /// Window state and size, with formw and formh, kept for pages whose Tag is not "0": saved
        /// when a page tagged "1" is left and restored when a page not tagged "0" is entered, while
        /// "0" pages force a fixed size.
        /// </summary>
        private FormWindowState formstate;
        private int formw;
        private int formh;

        /// <summary>
        /// The id passed to the int constructor, kept public on the form.
        /// </summary>
        public int id;
        /// <summary>
        /// error and warning are reset to zero and counted up by checkrelationdate, one per message
        /// it writes.
        /// </summary>
        int error;
        /// <summary>
        /// The Id column of the edited row; it filters every grid, is stamped on new rows of the
        /// five detail tables and is given to new worker entries.
        /// </summary>
        int ids;
        int warning;
        /// <summary>
        /// The row's DescriptionFiles array at load; save rebuilds it from DescrArray.
        /// </summary>
        private DescriptionFilesStruct[] deslist;
        /// <summary>
        /// Working list of the attached files; each ListViewItem in descrfiles carries its index in
        /// this list as Tag, so the list and the view must be refreshed together after any change.
        /// </summary>
        private List<DescriptionFilesStruct> DescrArray;
        /// <summary>
        /// Result of selecting WBS.wbs by Id; every read and write uses element 0, so the
        /// constructor needs a row with that Id.
        /// </summary>
        private DataRow[] datarow;
        /// <summary>
        /// Holds the dataset's table at index 0.
        /// </summary>
        private DataTable datahr;
        private BindingSource ws; // people list for resource attribution
        private BindingSource qs; // Quality
        private BindingSource tds; // todo
        private BindingSource rs; //risk
        private BindingSource cs; //cost
        private BindingSource dsrc; //decisions
        /// <summary>
        /// Uid of the linked iteration; null until the constructor finds the stored one or
        /// iterationbutton_Click takes one from the selection dialog, and save writes Iteration
        /// only when it is set.
        /// </summary>
        private String iterationselected;
        /// <summary>
        /// Becomes true once the user edits the summary or done text while the form is shown; save
        /// then stamps today's date in Revision.
        /// </summary>
        private bool revised;

        /// <summary>
        /// Disposing the container also releases the components created with it, such as the files
        /// menu, the image list and the binding source, before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. The Tag on each tab page drives window
        /// sizing: "0" pages get a fixed tool window, "1" pages a sizable one. The Comment page has
        /// no Tag, so entering it counts as not "0" while leaving it does not save the size. The
        /// actual-date editors and the finished box start disabled, and TaskI has a minimum of 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditWBS));
            this.label1 = new System.Windows.Forms.Label();
            this.TaskName = new System.Windows.Forms.TextBox();
            this.dt = new System.Data.DataSet();
            this.button1 = new System.Windows.Forms.Button();
            this.DateStart = new DevExpress.XtraEditors.DateEdit();
            this.DateEnd = new DevExpress.XtraEditors.DateEdit();
            this.Cancel = new System.Windows.Forms.Button();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.Main = new DevExpress.XtraTab.XtraTabPage();
            this.idtask = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textmonitor = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.monitorday = new System.Windows.Forms.Label();
            this.checkfinish = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.DateEnded = new DevExpress.XtraEditors.DateEdit();
            this.DateStarted = new DevExpress.XtraEditors.DateEdit();
            this.checkstart = new System.Windows.Forms.CheckBox();
            this.Planning = new System.Windows.Forms.GroupBox();
            this.useiteration = new System.Windows.Forms.CheckBox();
            this.iterationbutton = new System.Windows.Forms.Button();
            this.bvalue = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numberbdate = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Dependency = new DevExpress.XtraTab.XtraTabPage();
            this.relation = new System.Windows.Forms.GroupBox();
            this.Add = new System.Windows.Forms.Button();
            this.TaskI = new System.Windows.Forms.NumericUpDown();
            this.RelationTy = new System.Windows.Forms.ComboBox();
            this.TaskNa = new System.Windows.Forms.ComboBox();
            this.RelationList = new System.Windows.Forms.CheckedListBox();
            this.Description = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.donetext = new System.Windows.Forms.RichTextBox();
            this.descrfiles = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.DescriptionFilesMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.revisiondate = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.summary = new System.Windows.Forms.RichTextBox();
            this.LabelOwner = new System.Windows.Forms.Label();
            this.taskowner = new System.Windows.Forms.TextBox();
            this.Quality = new DevExpress.XtraTab.XtraTabPage();
            this.qualitygrid = new DevExpress.XtraGrid.GridControl();
            this.qualityview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Risks = new DevExpress.XtraTab.XtraTabPage();
            this.gridrisk = new DevExpress.XtraGrid.GridControl();
            this.viewrisk = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Decisions = new DevExpress.XtraTab.XtraTabPage();
            this.griddecisions = new DevExpress.XtraGrid.GridControl();
            this.viewdecisions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ToDo = new DevExpress.XtraTab.XtraTabPage();
            this.gridtodo = new DevExpress.XtraGrid.GridControl();
            this.viewtodo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.HR = new DevExpress.XtraTab.XtraTabPage();
            this.DeleteHR = new System.Windows.Forms.Button();
            this.addhr = new System.Windows.Forms.Button();
            this.gridhr = new DevExpress.XtraGrid.GridControl();
            this.viewhr = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.peoplecombo = new System.Windows.Forms.ComboBox();
            this.Cost = new DevExpress.XtraTab.XtraTabPage();
            this.gridcost = new DevExpress.XtraGrid.GridControl();
            this.viewcost = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Comment = new DevExpress.XtraTab.XtraTabPage();
            this.CommentText = new System.Windows.Forms.RichTextBox();
            this.editWBSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.check = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.Main.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEnded.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEnded.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateStarted.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateStarted.Properties)).BeginInit();
            this.Planning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bvalue)).BeginInit();
            this.Dependency.SuspendLayout();
            this.relation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TaskI)).BeginInit();
            this.Description.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.DescriptionFilesMenu.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.Quality.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qualitygrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qualityview)).BeginInit();
            this.Risks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridrisk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewrisk)).BeginInit();
            this.Decisions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.griddecisions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewdecisions)).BeginInit();
            this.ToDo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridtodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewtodo)).BeginInit();
            this.HR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridhr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewhr)).BeginInit();
            this.Cost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewcost)).BeginInit();
            this.Comment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editWBSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Task Name:";
            // 
            // TaskName
            // 
            this.TaskName.Location = new System.Drawing.Point(101, 22);
            this.TaskName.Name = "TaskName";
            this.TaskName.Size = new System.Drawing.Size(454, 22);
            this.TaskName.TabIndex = 1;
            // 
            // dt
            // 
            this.dt.DataSetName = "NewDataSet";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(492, 1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // DateStart
            // 
            this.DateStart.EditValue = null;
            this.DateStart.Location = new System.Drawing.Point(15, 73);
            this.DateStart.Name = "DateStart";
            this.DateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateStart.Size = new System.Drawing.Size(125, 22);
            this.DateStart.TabIndex = 3;
            this.DateStart.EditValueChanged += new System.EventHandler(this.DateStart_EditValueChanged);
            // 
            // DateEnd
            // 
            this.DateEnd.EditValue = null;
            this.DateEnd.Location = new System.Drawing.Point(166, 73);
            this.DateEnd.Name = "DateEnd";
            this.DateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateEnd.Size = new System.Drawing.Size(125, 22);
            this.DateEnd.TabIndex = 4;
            this.DateEnd.EditValueChanged += new System.EventHandler(this.DateEnd_EditValueChanged);
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(573, 1);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 5;
            this.Cancel.Text = "Cancel";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.Main;
            this.xtraTabControl1.Size = new System.Drawing.Size(672, 366);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Main,
            this.Dependency,
            this.Description,
            this.Quality,
            this.Risks,
            this.Decisions,
            this.ToDo,
            this.HR,
            this.Cost,
            this.Comment});
            this.xtraTabControl1.Tag = "0";
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging_1);
            // 
            // Main
            // 
            this.Main.Controls.Add(this.idtask);
            this.Main.Controls.Add(this.groupBox2);
            this.Main.Controls.Add(this.groupBox1);
            this.Main.Controls.Add(this.Planning);
            this.Main.Controls.Add(this.TaskName);
            this.Main.Controls.Add(this.label1);
            this.Main.Name = "Main";
            this.Main.Size = new System.Drawing.Size(666, 335);
            this.Main.Tag = "0";
            this.Main.Text = "Task";
            // 
            // idtask
            // 
            this.idtask.AutoSize = true;
            this.idtask.Location = new System.Drawing.Point(562, 25);
            this.idtask.Name = "idtask";
            this.idtask.Size = new System.Drawing.Size(66, 17);
            this.idtask.TabIndex = 8;
            this.idtask.Text = "Task Id #";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textmonitor);
            this.groupBox2.Location = new System.Drawing.Point(12, 193);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(622, 121);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Monitor";
            // 
            // textmonitor
            // 
            this.textmonitor.BackColor = System.Drawing.SystemColors.Window;
            this.textmonitor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textmonitor.Location = new System.Drawing.Point(17, 22);
            this.textmonitor.Name = "textmonitor";
            this.textmonitor.ReadOnly = true;
            this.textmonitor.Size = new System.Drawing.Size(592, 93);
            this.textmonitor.TabIndex = 0;
            this.textmonitor.Text = "";
            this.textmonitor.DoubleClick += new System.EventHandler(this.textmonitor_DoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.monitorday);
            this.groupBox1.Controls.Add(this.checkfinish);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.DateEnded);
            this.groupBox1.Controls.Add(this.DateStarted);
            this.groupBox1.Controls.Add(this.checkstart);
            this.groupBox1.Location = new System.Drawing.Point(328, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(306, 127);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Monitoring";
            // 
            // monitorday
            // 
            this.monitorday.AutoSize = true;
            this.monitorday.Location = new System.Drawing.Point(17, 99);
            this.monitorday.Name = "monitorday";
            this.monitorday.Size = new System.Drawing.Size(0, 17);
            this.monitorday.TabIndex = 6;
            // 
            // checkfinish
            // 
            this.checkfinish.AutoSize = true;
            this.checkfinish.Enabled = false;
            this.checkfinish.Location = new System.Drawing.Point(168, 28);
            this.checkfinish.Name = "checkfinish";
            this.checkfinish.Size = new System.Drawing.Size(118, 21);
            this.checkfinish.TabIndex = 5;
            this.checkfinish.Text = "Task Finished";
            this.checkfinish.UseVisualStyleBackColor = true;
            this.checkfinish.CheckedChanged += new System.EventHandler(this.checkfinish_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(165, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 17);
            this.label5.TabIndex = 4;
            this.label5.Text = "Finish Date";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 17);
            this.label4.TabIndex = 3;
            this.label4.Text = "Start Date";
            // 
            // DateEnded
            // 
            this.DateEnded.EditValue = null;
            this.DateEnded.Enabled = false;
            this.DateEnded.Location = new System.Drawing.Point(168, 72);
            this.DateEnded.Name = "DateEnded";
            this.DateEnded.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEnded.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateEnded.Size = new System.Drawing.Size(125, 22);
            this.DateEnded.TabIndex = 2;
            this.DateEnded.EditValueChanged += new System.EventHandler(this.DateEnded_EditValueChanged);
            // 
            // DateStarted
            // 
            this.DateStarted.EditValue = null;
            this.DateStarted.Enabled = false;
            this.DateStarted.Location = new System.Drawing.Point(17, 72);
            this.DateStarted.Name = "DateStarted";
            this.DateStarted.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateStarted.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateStarted.Size = new System.Drawing.Size(125, 22);
            this.DateStarted.TabIndex = 1;
            this.DateStarted.EditValueChanged += new System.EventHandler(this.DateStarted_EditValueChanged);
            // 
            // checkstart
            // 
            this.checkstart.AutoSize = true;
            this.checkstart.Location = new System.Drawing.Point(17, 28);
            this.checkstart.Name = "checkstart";
            this.checkstart.Size = new System.Drawing.Size(111, 21);
            this.checkstart.TabIndex = 0;
            this.checkstart.Text = "Task Started";
            this.checkstart.UseVisualStyleBackColor = true;
            this.checkstart.CheckedChanged += new System.EventHandler(this.checkstart_CheckedChanged);
            // 
            // Planning
            // 
            this.Planning.Controls.Add(this.useiteration);
            this.Planning.Controls.Add(this.iterationbutton);
            this.Planning.Controls.Add(this.bvalue);
            this.Planning.Controls.Add(this.label6);
            this.Planning.Controls.Add(this.numberbdate);
            this.Planning.Controls.Add(this.label3);
            this.Planning.Controls.Add(this.label2);
            this.Planning.Controls.Add(this.DateStart);
            this.Planning.Controls.Add(this.DateEnd);
            this.Planning.Location = new System.Drawing.Point(14, 59);
            this.Planning.Name = "Planning";
            this.Planning.Size = new System.Drawing.Size(306, 128);
            this.Planning.TabIndex = 5;
            this.Planning.TabStop = false;
            this.Planning.Text = "Planning";
            // 
            // useiteration
            // 
            this.useiteration.AutoSize = true;
            this.useiteration.Location = new System.Drawing.Point(279, 29);
            this.useiteration.Name = "useiteration";
            this.useiteration.Size = new System.Drawing.Size(18, 17);
            this.useiteration.TabIndex = 11;
            this.useiteration.UseVisualStyleBackColor = true;
            this.useiteration.CheckedChanged += new System.EventHandler(this.useiteration_CheckedChanged);
            // 
            // iterationbutton
            // 
            this.iterationbutton.Location = new System.Drawing.Point(171, 26);
            this.iterationbutton.Name = "iterationbutton";
            this.iterationbutton.Size = new System.Drawing.Size(102, 23);
            this.iterationbutton.TabIndex = 10;
            this.iterationbutton.Text = "Use Iteration";
            this.iterationbutton.UseVisualStyleBackColor = true;
            this.iterationbutton.Click += new System.EventHandler(this.iterationbutton_Click);
            // 
            // bvalue
            // 
            this.bvalue.Location = new System.Drawing.Point(123, 27);
            this.bvalue.Name = "bvalue";
            this.bvalue.Size = new System.Drawing.Size(42, 22);
            this.bvalue.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 17);
            this.label6.TabIndex = 8;
            this.label6.Text = "Business Value";
            // 
            // numberbdate
            // 
            this.numberbdate.AutoSize = true;
            this.numberbdate.Location = new System.Drawing.Point(15, 102);
            this.numberbdate.Name = "numberbdate";
            this.numberbdate.Size = new System.Drawing.Size(0, 17);
            this.numberbdate.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(163, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(135, 17);
            this.label3.TabIndex = 6;
            this.label3.Text = "Planned Finish Date";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 17);
            this.label2.TabIndex = 5;
            this.label2.Text = "Planned Start Date";
            // 
            // Dependency
            // 
            this.Dependency.Controls.Add(this.relation);
            this.Dependency.Name = "Dependency";
            this.Dependency.Size = new System.Drawing.Size(666, 335);
            this.Dependency.Tag = "0";
            this.Dependency.Text = "Dependency";
            // 
            // relation
            // 
            this.relation.Controls.Add(this.Add);
            this.relation.Controls.Add(this.TaskI);
            this.relation.Controls.Add(this.RelationTy);
            this.relation.Controls.Add(this.TaskNa);
            this.relation.Controls.Add(this.RelationList);
            this.relation.Location = new System.Drawing.Point(11, 15);
            this.relation.Name = "relation";
            this.relation.Size = new System.Drawing.Size(620, 300);
            this.relation.TabIndex = 7;
            this.relation.TabStop = false;
            this.relation.Text = "Relation";
            // 
            // Add
            // 
            this.Add.Location = new System.Drawing.Point(519, 14);
            this.Add.Name = "Add";
            this.Add.Size = new System.Drawing.Size(75, 23);
            this.Add.TabIndex = 4;
            this.Add.Text = "Add";
            this.Add.UseVisualStyleBackColor = true;
            this.Add.Click += new System.EventHandler(this.Add_Click);
            // 
            // TaskI
            // 
            this.TaskI.Location = new System.Drawing.Point(9, 15);
            this.TaskI.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TaskI.Name = "TaskI";
            this.TaskI.Size = new System.Drawing.Size(58, 22);
            this.TaskI.TabIndex = 3;
            this.TaskI.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TaskI.ValueChanged += new System.EventHandler(this.TaskI_ValueChanged);
            // 
            // RelationTy
            // 
            this.RelationTy.FormattingEnabled = true;
            this.RelationTy.Location = new System.Drawing.Point(392, 14);
            this.RelationTy.Name = "RelationTy";
            this.RelationTy.Size = new System.Drawing.Size(121, 24);
            this.RelationTy.TabIndex = 2;
            // 
            // TaskNa
            // 
            this.TaskNa.FormattingEnabled = true;
            this.TaskNa.Location = new System.Drawing.Point(73, 14);
            this.TaskNa.Name = "TaskNa";
            this.TaskNa.Size = new System.Drawing.Size(313, 24);
            this.TaskNa.TabIndex = 1;
            this.TaskNa.SelectedIndexChanged += new System.EventHandler(this.TaskNa_SelectedIndexChanged);
            // 
            // RelationList
            // 
            this.RelationList.FormattingEnabled = true;
            this.RelationList.Location = new System.Drawing.Point(9, 44);
            this.RelationList.Name = "RelationList";
            this.RelationList.Size = new System.Drawing.Size(591, 242);
            this.RelationList.TabIndex = 0;
            // 
            // Description
            // 
            this.Description.Controls.Add(this.groupBox4);
            this.Description.Controls.Add(this.descrfiles);
            this.Description.Controls.Add(this.revisiondate);
            this.Description.Controls.Add(this.groupBox3);
            this.Description.Controls.Add(this.LabelOwner);
            this.Description.Controls.Add(this.taskowner);
            this.Description.Name = "Description";
            this.Description.Size = new System.Drawing.Size(666, 335);
            this.Description.Tag = "0";
            this.Description.Text = "Description";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.donetext);
            this.groupBox4.Location = new System.Drawing.Point(4, 144);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(643, 67);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Done";
            // 
            // donetext
            // 
            this.donetext.Location = new System.Drawing.Point(5, 22);
            this.donetext.Name = "donetext";
            this.donetext.Size = new System.Drawing.Size(632, 39);
            this.donetext.TabIndex = 0;
            this.donetext.Text = "";
            this.donetext.TextChanged += new System.EventHandler(this.donetext_TextChanged);
            // 
            // descrfiles
            // 
            this.descrfiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.descrfiles.ContextMenuStrip = this.DescriptionFilesMenu;
            this.descrfiles.LargeImageList = this.imageList1;
            this.descrfiles.Location = new System.Drawing.Point(11, 217);
            this.descrfiles.MultiSelect = false;
            this.descrfiles.Name = "descrfiles";
            this.descrfiles.Size = new System.Drawing.Size(630, 87);
            this.descrfiles.TabIndex = 4;
            this.descrfiles.UseCompatibleStateImageBehavior = false;
            this.descrfiles.DoubleClick += new System.EventHandler(this.descrfiles_DoubleClick);
            // 
            // DescriptionFilesMenu
            // 
            this.DescriptionFilesMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.AddMenu,
            this.deleteToolStripMenuItem,
            this.modifyToolStripMenuItem});
            this.DescriptionFilesMenu.Name = "DescriptionFilesMenu";
            this.DescriptionFilesMenu.Size = new System.Drawing.Size(123, 100);
            this.DescriptionFilesMenu.Opening += new System.ComponentModel.CancelEventHandler(this.DescriptionFilesMenu_Opening);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(122, 24);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // AddMenu
            // 
            this.AddMenu.Name = "AddMenu";
            this.AddMenu.Size = new System.Drawing.Size(122, 24);
            this.AddMenu.Text = "Add";
            this.AddMenu.Click += new System.EventHandler(this.AddMenu_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(122, 24);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // modifyToolStripMenuItem
            // 
            this.modifyToolStripMenuItem.Name = "modifyToolStripMenuItem";
            this.modifyToolStripMenuItem.Size = new System.Drawing.Size(122, 24);
            this.modifyToolStripMenuItem.Text = "Edit";
            this.modifyToolStripMenuItem.Click += new System.EventHandler(this.modifyToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "files.png");
            // 
            // revisiondate
            // 
            this.revisiondate.AutoSize = true;
            this.revisiondate.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.revisiondate.Location = new System.Drawing.Point(420, 23);
            this.revisiondate.Name = "revisiondate";
            this.revisiondate.Size = new System.Drawing.Size(100, 17);
            this.revisiondate.TabIndex = 3;
            this.revisiondate.Text = "Revision Date:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.summary);
            this.groupBox3.Location = new System.Drawing.Point(3, 42);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(644, 96);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Summary";
            // 
            // summary
            // 
            this.summary.AcceptsTab = true;
            this.summary.Location = new System.Drawing.Point(6, 22);
            this.summary.Name = "summary";
            this.summary.Size = new System.Drawing.Size(632, 65);
            this.summary.TabIndex = 0;
            this.summary.Text = "";
            this.summary.TextChanged += new System.EventHandler(this.summary_TextChanged);
            // 
            // LabelOwner
            // 
            this.LabelOwner.AutoSize = true;
            this.LabelOwner.Location = new System.Drawing.Point(11, 23);
            this.LabelOwner.Name = "LabelOwner";
            this.LabelOwner.Size = new System.Drawing.Size(53, 17);
            this.LabelOwner.TabIndex = 1;
            this.LabelOwner.Text = "Owner:";
            // 
            // taskowner
            // 
            this.taskowner.Location = new System.Drawing.Point(71, 20);
            this.taskowner.Name = "taskowner";
            this.taskowner.Size = new System.Drawing.Size(291, 22);
            this.taskowner.TabIndex = 0;
            // 
            // Quality
            // 
            this.Quality.Controls.Add(this.qualitygrid);
            this.Quality.Name = "Quality";
            this.Quality.Size = new System.Drawing.Size(666, 335);
            this.Quality.Tag = "1";
            this.Quality.Text = "Quality";
            // 
            // qualitygrid
            // 
            this.qualitygrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qualitygrid.Location = new System.Drawing.Point(0, 0);
            this.qualitygrid.MainView = this.qualityview;
            this.qualitygrid.Name = "qualitygrid";
            this.qualitygrid.Size = new System.Drawing.Size(666, 335);
            this.qualitygrid.TabIndex = 0;
            this.qualitygrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.qualityview});
            // 
            // qualityview
            // 
            this.qualityview.GridControl = this.qualitygrid;
            this.qualityview.Name = "qualityview";
            this.qualityview.OptionsView.RowAutoHeight = true;
            this.qualityview.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.qualityview.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.qualityview_KeyPress);
            // 
            // Risks
            // 
            this.Risks.Controls.Add(this.gridrisk);
            this.Risks.Name = "Risks";
            this.Risks.Size = new System.Drawing.Size(666, 335);
            this.Risks.Tag = "1";
            this.Risks.Text = "Risks";
            // 
            // gridrisk
            // 
            this.gridrisk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridrisk.Location = new System.Drawing.Point(0, 0);
            this.gridrisk.MainView = this.viewrisk;
            this.gridrisk.Name = "gridrisk";
            this.gridrisk.Size = new System.Drawing.Size(666, 335);
            this.gridrisk.TabIndex = 0;
            this.gridrisk.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewrisk});
            // 
            // viewrisk
            // 
            this.viewrisk.GridControl = this.gridrisk;
            this.viewrisk.Name = "viewrisk";
            // 
            // Decisions
            // 
            this.Decisions.Controls.Add(this.griddecisions);
            this.Decisions.Name = "Decisions";
            this.Decisions.Size = new System.Drawing.Size(666, 335);
            this.Decisions.Tag = "1";
            this.Decisions.Text = "Decisions";
            // 
            // griddecisions
            // 
            this.griddecisions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.griddecisions.Location = new System.Drawing.Point(0, 0);
            this.griddecisions.MainView = this.viewdecisions;
            this.griddecisions.Name = "griddecisions";
            this.griddecisions.Size = new System.Drawing.Size(666, 335);
            this.griddecisions.TabIndex = 0;
            this.griddecisions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewdecisions});
            // 
            // viewdecisions
            // 
            this.viewdecisions.GridControl = this.griddecisions;
            this.viewdecisions.Name = "viewdecisions";
            // 
            // ToDo
            // 
            this.ToDo.Controls.Add(this.gridtodo);
            this.ToDo.Name = "ToDo";
            this.ToDo.Size = new System.Drawing.Size(666, 335);
            this.ToDo.Tag = "1";
            this.ToDo.Text = "ToDo List";
            // 
            // gridtodo
            // 
            this.gridtodo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridtodo.Location = new System.Drawing.Point(0, 0);
            this.gridtodo.MainView = this.viewtodo;
            this.gridtodo.Name = "gridtodo";
            this.gridtodo.Size = new System.Drawing.Size(666, 335);
            this.gridtodo.TabIndex = 0;
            this.gridtodo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewtodo});
            // 
            // viewtodo
            // 
            this.viewtodo.GridControl = this.gridtodo;
            this.viewtodo.Name = "viewtodo";
            // 
            // HR
            // 
            this.HR.Controls.Add(this.DeleteHR);
            this.HR.Controls.Add(this.addhr);
            this.HR.Controls.Add(this.gridhr);
            this.HR.Controls.Add(this.peoplecombo);
            this.HR.Name = "HR";
            this.HR.Size = new System.Drawing.Size(666, 335);
            this.HR.Tag = "0";
            this.HR.Text = "Resources";
            // 
            // DeleteHR
            // 
            this.DeleteHR.Location = new System.Drawing.Point(572, 16);
            this.DeleteHR.Name = "DeleteHR";
            this.DeleteHR.Size = new System.Drawing.Size(75, 23);
            this.DeleteHR.TabIndex = 3;
            this.DeleteHR.Text = "Delete";
            this.DeleteHR.UseVisualStyleBackColor = true;
            this.DeleteHR.Click += new System.EventHandler(this.DeleteHR_Click);
            // 
            // addhr
            // 
            this.addhr.Location = new System.Drawing.Point(307, 16);
            this.addhr.Name = "addhr";
            this.addhr.Size = new System.Drawing.Size(75, 23);
            this.addhr.TabIndex = 2;
            this.addhr.Text = "Add";
            this.addhr.UseVisualStyleBackColor = true;
            this.addhr.Click += new System.EventHandler(this.addhr_Click);
            // 
            // gridhr
            // 
            this.gridhr.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridhr.Location = new System.Drawing.Point(0, 63);
            this.gridhr.MainView = this.viewhr;
            this.gridhr.Name = "gridhr";
            this.gridhr.Size = new System.Drawing.Size(666, 272);
            this.gridhr.TabIndex = 1;
            this.gridhr.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewhr});
            // 
            // viewhr
            // 
            this.viewhr.GridControl = this.gridhr;
            this.viewhr.Name = "viewhr";
            // 
            // peoplecombo
            // 
            this.peoplecombo.FormattingEnabled = true;
            this.peoplecombo.Location = new System.Drawing.Point(11, 16);
            this.peoplecombo.Name = "peoplecombo";
            this.peoplecombo.Size = new System.Drawing.Size(272, 24);
            this.peoplecombo.TabIndex = 0;
            // 
            // Cost
            // 
            this.Cost.Controls.Add(this.gridcost);
            this.Cost.Name = "Cost";
            this.Cost.Size = new System.Drawing.Size(666, 335);
            this.Cost.Tag = "1";
            this.Cost.Text = "Cost";
            // 
            // gridcost
            // 
            this.gridcost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcost.Location = new System.Drawing.Point(0, 0);
            this.gridcost.MainView = this.viewcost;
            this.gridcost.Name = "gridcost";
            this.gridcost.Size = new System.Drawing.Size(666, 335);
            this.gridcost.TabIndex = 0;
            this.gridcost.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewcost});
            // 
            // viewcost
            // 
            this.viewcost.GridControl = this.gridcost;
            this.viewcost.Name = "viewcost";
            // 
            // Comment
            // 
            this.Comment.Controls.Add(this.CommentText);
            this.Comment.Name = "Comment";
            this.Comment.Size = new System.Drawing.Size(666, 335);
            this.Comment.Text = "Comment";
            // 
            // CommentText
            // 
            this.CommentText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CommentText.Location = new System.Drawing.Point(0, 0);
            this.CommentText.Name = "CommentText";
            this.CommentText.Size = new System.Drawing.Size(666, 335);
            this.CommentText.TabIndex = 0;
            this.CommentText.Text = "";
            // 
            // editWBSBindingSource
            // 
            this.editWBSBindingSource.DataSource = typeof(ProjectManagementStudio.EditWBS);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.ContentImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.check);
            this.splitContainerControl1.Panel2.Controls.Add(this.Cancel);
            this.splitContainerControl1.Panel2.Controls.Add(this.button1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(672, 397);
            this.splitContainerControl1.SplitterPosition = 26;
            this.splitContainerControl1.TabIndex = 7;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // check
            // 
            this.check.Location = new System.Drawing.Point(3, 1);
            this.check.Name = "check";
            this.check.Size = new System.Drawing.Size(75, 23);
            this.check.TabIndex = 6;
            this.check.Text = "Check";
            this.check.UseVisualStyleBackColor = true;
            this.check.Click += new System.EventHandler(this.check_Click);
            // 
            // EditWBS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(672, 397);
            this.ControlBox = false;
            this.Controls.Add(this.splitContainerControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IsMdiContainer = true;
            this.Name = "EditWBS";
            this.Text = "Edit";
            this.Load += new System.EventHandler(this.EditWBS_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditWBS_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.Main.ResumeLayout(false);
            this.Main.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateEnded.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEnded.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateStarted.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateStarted.Properties)).EndInit();
            this.Planning.ResumeLayout(false);
            this.Planning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bvalue)).EndInit();
            this.Dependency.ResumeLayout(false);
            this.relation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TaskI)).EndInit();
            this.Description.ResumeLayout(false);
            this.Description.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.DescriptionFilesMenu.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.Quality.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.qualitygrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qualityview)).EndInit();
            this.Risks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridrisk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewrisk)).EndInit();
            this.Decisions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.griddecisions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewdecisions)).EndInit();
            this.ToDo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridtodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewtodo)).EndInit();
            this.HR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridhr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewhr)).EndInit();
            this.Cost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewcost)).EndInit();
            this.Comment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.editWBSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Builds the controls only; datarow, ws and the other binding sources stay unset, and the
        /// handlers that read them need the int constructor.
        /// </summary>
        public EditWBS()
        {
            InitializeComponent();
        }

        //revision date management
        void setrevision()
        {
            // Only the user's edits count, not the dialog filling itself before it is shown. The
            // stamp goes into the row with the other fields on save.
            if (this.Visible)
            {
                revised = true;
                revisiondate.Text = "Revision Date: " + DateTime.Today.ToShortDateString();
            }
        }

        /// <summary>
        /// Shows the stored Revision date on the label; the column must hold a DateTime, since a
        /// DBNull value makes the cast throw.
        /// </summary>
        void refreshrevision()
        {

            DateTime r = (DateTime)datarow[0]["Revision"];

                revisiondate.Text = "Revision Date: " + r.ToShortDateString();
        }

        /// <summary>
        /// Order matters here: ws is bound before the planned dates are assigned, because those
        /// assignments fire DateStart_EditValueChanged and DateEnd_EditValueChanged, which walk ws.
        /// Stored relations are listed before the final checkrelationdate call, so the first
        /// monitor text reflects them.
        /// </summary>
        public EditWBS(int id)
        {
            InitializeComponent();

            datahr = Singleton.myDataSet.Tables[0];
            // The row of this task.
            datarow = Singleton.myDataSet.Tables["WBS.wbs"].Select("Id=" + id);

            this.id = id;

            // Same value as id, since the row was selected by it; the handlers use this copy.
            ids = (int)datarow[0]["Id"];

            // Resources
            Worker workers = (Worker)Singleton.myDataSet.Tables["WBS.wbs"].Rows[0]["Worker"];
            // The worker list comes from the Worker object on the first row of WBS.wbs, not from
            // this task's row, so it holds entries of every task; the TaskId filter below shows
            // only this task's entries.
            ws = new BindingSource();
            ws.DataSource = workers.wl;
            // New rows entered in the worker grid are created by AddNewWorkerRow, which sets the
            // task and the day count.
            ws.AddingNew += new AddingNewEventHandler(AddNewWorkerRow);
            gridhr.DataSource = ws;
            viewhr.OptionsView.ShowGroupPanel = false;
            viewhr.Columns["TaskId"].FilterInfo = new ColumnFilterInfo("TaskId = " + ids);
            idtask.Text = "TaskId #" + ids.ToString();

            //save the form state
            formstate = FormWindowState.Normal;
            // The starting size is the restore size the first time a page not tagged "0" is
            // entered.
            formw = this.Width;
            formh = this.Height;

            // fill the main interface
            TaskName.Text = (string)datarow[0]["Task"];
            // Assigning the planned dates fires their EditValueChanged handlers, which keep the
            // end no earlier than the start, set the business-day label and update this task's
            // worker entries.
            DateStart.DateTime = (DateTime)datarow[0]["DateStart"];
            DateEnd.DateTime = (DateTime)datarow[0]["DateEnd"];

            // Checking the boxes fires their handlers: started enables the actual start date and
            // the finished box, finished enables the actual end date and locks started.
            checkstart.Checked = (bool)datarow[0]["Started"];
            // An empty actual date shows the planned one.
            DateStarted.DateTime = datarow[0]["DateStarted"] as DateTime? ?? DateStart.DateTime;
            DateEnded.DateTime = datarow[0]["DateEnded"] as DateTime? ?? DateEnd.DateTime;
            checkfinish.Checked = (bool)datarow[0]["Finished"];

            // Fill the Description Tab; an empty owner, summary or done shows as empty text.
            taskowner.Text = datarow[0]["Owner"] as string;
            // Assigning summary and done fires their TextChanged handlers, which leave Revision
            // alone while the dialog is not shown, so the label shows the stored date.
            summary.Text = datarow[0]["Summary"] as string;
            donetext.Text = datarow[0]["Done"] as string;
            // The value must lie within the NumericUpDown range, 0 to 100 here since no limits are
            // set; a stored value outside it throws.
            bvalue.Value = (int)datarow[0]["BusinessValue"];
            // Unlike Owner, Summary and Done, Comment is cast directly, so it must not be DBNull.
            CommentText.Text = (String)datarow[0]["Comment"];
            refreshrevision();
            
            // A missing IterationCheck column or a DBNull value makes the cast throw, and the task
            // is then treated as not linked.
            try
            {
                // Setting it true fires useiteration_CheckedChanged, which disables the planned
                // date editors.
                useiteration.Checked = (bool)datarow[0]["IterationCheck"];
            }
            catch (Exception)
            {
                useiteration.Checked = false;
            }


            if (useiteration.Checked)
            {
                try
                {
                    // Looks the stored uid up in the Iterations table; on a match the iteration's
                    // Start and End replace the planned dates and the uid is kept. If several rows
                    // match, the last one wins. If anything throws, the loaded dates stay and
                    // iterationselected stays null, so save does not rewrite Iteration.
                    String itid = (string)datarow[0]["Iteration"];
                    for (int i = 0; i < Singleton.myDataSet.Tables["Iterations"].Rows.Count; i++)
                    {
                        
                        if ((string)Singleton.myDataSet.Tables["Iterations"].Rows[i]["uid"] == itid)
                        {
                            iterationselected = (String)Singleton.myDataSet.Tables["Iterations"].Rows[i]["uid"];
                            DateStart.DateTime = (DateTime)Singleton.myDataSet.Tables["Iterations"].Rows[i]["Start"];
                            DateEnd.DateTime = (DateTime)Singleton.myDataSet.Tables["Iterations"].Rows[i]["End"];
                        }
                    }


                }
                catch (Exception)
                {

                }

            }
            else
            {
                // An unlinked task gets a disabled box; only iterationbutton can link it.
                useiteration.Enabled = false;
            }

            // Fill the description (DescriptionFile) list

            DescriptionFiles descriptionfiles = (DescriptionFiles)datarow[0]["DescriptionFiles"];
            deslist = descriptionfiles.Files;
            // DescrArray is the list the menu handlers edit; deslist is rebuilt from it on save.
            DescrArray = deslist.ToList();
            // Also drops entries whose name is null.
            refreshfiles();

            // Fill the relation list
            // Relation Task
            RelationTask relationtask = (RelationTask)datarow[0]["Relation"];
            for (int i = 0; i < relationtask.Relation.Length; i++)
            {
                RelationTaskStruct relation = relationtask.Relation[i];
                // Entries with id 0 are skipped. Stored relations are listed checked, and save
                // keeps only checked items, so unchecking one removes it on save.
                if (relation.id != 0)
                {
                    RelationList.Items.Add(relation, true);
                }
            }

            // Quality Tab
            qs = new BindingSource();
            // The grid binds the whole shared table; the TaskId column filter limits the view to
            // this task.
            qs.DataSource = Singleton.myDataSet.Tables["Quality"];
            qualitygrid.DataSource = qs;

            // view
            qualityview.OptionsView.ShowGroupPanel = false;
            qualityview.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;

            // Needs a TaskId column in the bound table; the same holds for the other four grids.
            qualityview.Columns["TaskId"].FilterInfo = new ColumnFilterInfo("TaskId = " + ids);
            
            // Rows added to the table while this dialog is open get this task's Id;
            // EditWBS_FormClosing removes the handler.
            Singleton.myDataSet.Tables["Quality"].TableNewRow += new DataTableNewRowEventHandler(EditWBS_TableNewRow);

            // Each grid gets a one-item menu whose Delete Row removes the selected row from the
            // shared table.
            ContextMenuStrip QualityMenu = new ContextMenuStrip();
            QualityMenu.Items.Add("Delete Row");
            QualityMenu.Items[0].Click += new EventHandler(EditWBSQuality_Click);

            qualitygrid.ContextMenuStrip = QualityMenu;


            // Risk Tab
            rs = new BindingSource();
            dsrc = new BindingSource();
            cs = new BindingSource();
            tds = new BindingSource();

            rs.DataSource = Singleton.myDataSet.Tables["Risk"];
            gridrisk.DataSource = rs;

            // view
            viewrisk.OptionsView.ShowGroupPanel = false;
            viewrisk.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;

            viewrisk.Columns["TaskId"].FilterInfo = new ColumnFilterInfo("TaskId = " + ids);

            Singleton.myDataSet.Tables["Risk"].TableNewRow += new DataTableNewRowEventHandler(EditWBS_TableNewRow);

            ContextMenuStrip RiskMenu = new ContextMenuStrip();
            RiskMenu.Items.Add("Delete Row");
            RiskMenu.Items[0].Click += new EventHandler(EditWBSRisk_Click);

            gridrisk.ContextMenuStrip = RiskMenu;


            // Decision Tab

            dsrc.DataSource = Singleton.myDataSet.Tables["Decisions"];
            griddecisions.DataSource = dsrc;

            // view
            viewdecisions.OptionsView.ShowGroupPanel = false;
            viewdecisions.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            
            
            viewdecisions.Columns["TaskId"].FilterInfo = new ColumnFilterInfo("TaskId = " + ids);

            Singleton.myDataSet.Tables["Decisions"].TableNewRow += new DataTableNewRowEventHandler(EditWBS_TableNewRow);

            ContextMenuStrip DecisionsMenu = new ContextMenuStrip();
            DecisionsMenu.Items.Add("Delete Row");
            DecisionsMenu.Items[0].Click += new EventHandler(EditWBSDecisions_Click);

            griddecisions.ContextMenuStrip = DecisionsMenu;

            // ToDo Tab

            tds.DataSource = Singleton.myDataSet.Tables["ToDo"];
            gridtodo.DataSource = tds;

            viewtodo.OptionsView.ShowGroupPanel = false;
            viewtodo.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;

            viewtodo.Columns["TaskId"].FilterInfo = new ColumnFilterInfo("TaskId = " + ids);

            Singleton.myDataSet.Tables["ToDo"].TableNewRow += new DataTableNewRowEventHandler(EditWBS_TableNewRow);

            ContextMenuStrip ToDoMenu = new ContextMenuStrip();
            ToDoMenu.Items.Add("Delete Row");
            ToDoMenu.Items[0].Click += new EventHandler(EditWBSTodo_Click);

            gridtodo.ContextMenuStrip = ToDoMenu;
            // Cost Tab

            cs.DataSource = Singleton.myDataSet.Tables["Cost"];
            gridcost.DataSource = cs;

            // view
            viewcost.OptionsView.ShowGroupPanel = false;
            viewcost.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;


            viewcost.Columns["TaskId"].FilterInfo = new ColumnFilterInfo("TaskId = " + ids);

            Singleton.myDataSet.Tables["Cost"].TableNewRow += new DataTableNewRowEventHandler(EditWBS_TableNewRow);

            ContextMenuStrip CostMenu = new ContextMenuStrip();
            CostMenu.Items.Add("Delete Row");
            CostMenu.Items[0].Click += new EventHandler(EditWBSCost_Click);

            gridcost.ContextMenuStrip = CostMenu;



            //check if there is child of this task
            DataRow[] childtask = Singleton.myDataSet.Tables["WBS.wbs"].Select("RefId = " + (int)datarow[0]["Id"]);
            // A task named by other rows in RefId has its date editors and the iteration button
            // disabled, so its dates can't be edited in this dialog.
            if (childtask.Length > 0)
            {
                // Unchecking enables the planned dates, so it comes before they are disabled.
                useiteration.Checked = false;
                DateStarted.Enabled = false;
                DateStart.Enabled = false;
                DateEnd.Enabled = false;
                DateEnded.Enabled = false;

                iterationbutton.Enabled = false;
            }

            //fill task list combo to assign relation list
            DataRow[] tasks = Singleton.myDataSet.Tables["WBS.wbs"].Select("Id <> 1 and Id <> " + (int)datarow[0]["Id"]);
            // The candidates exclude Id 1 and this task itself, so neither can be picked as a
            // relation target.
            for (int i = 0; i < tasks.Length; i++)
            {
                // The SearchCombo text becomes the relation name in Add_Click, and its id keeps
                // TaskI in step.
                TaskNa.Items.Add(new SearchCombo((string)tasks[i]["Task"], (int)tasks[i]["Id"]));
            }

            // Type Relation Task
            RelationTy.Items.Add(TaskLinkType.FinishToFinish);
            RelationTy.Items.Add(TaskLinkType.FinishToStart);
            RelationTy.Items.Add(TaskLinkType.StartToFinish);
            RelationTy.Items.Add(TaskLinkType.StartToStart);

            // Runs again now that relations and dates are loaded; earlier runs from the date
            // handlers saw an empty relation list.
            checkrelationdate();

            // Reads the people list
            List<PeopleList> people = new List<PeopleList>();

            // Every People column is cast directly, so a DBNull in any of them throws; check_Click
            // rebuilds the same list.
            for (int i = 0; i < Singleton.myDataSet.Tables["People"].Rows.Count; i++)
            {
                PeopleList p = new PeopleList();
                p.Name = (string)Singleton.myDataSet.Tables["People"].Rows[i]["Name"];
                p.Position = (string)Singleton.myDataSet.Tables["People"].Rows[i]["Position"];
                p.Team = (string)Singleton.myDataSet.Tables["People"].Rows[i]["Team"];
                p.MaxOccupiedTimePc = (int)Singleton.myDataSet.Tables["People"].Rows[i]["MaxOccupationTimePC"];
                p.uid = (string)Singleton.myDataSet.Tables["People"].Rows[i]["uid"];
                p.Cost = (int)Singleton.myDataSet.Tables["People"].Rows[i]["Cost"];
                people.Add(p);
            }

            // The combo lists PeopleList items; addhr_Click reads the selected one.
            peoplecombo.DataSource = people;

        }


        /// <summary>
        /// Acts only when exactly one row is selected; the other four Delete Row handlers below
        /// follow the same rule.
        /// </summary>
        void EditWBSQuality_Click(object sender, EventArgs e)
        {
            if (qualityview.SelectedRowsCount == 1)
            {
                qualityview.DeleteSelectedRows();
            }
        }

        void EditWBSCost_Click(object sender, EventArgs e)
        {
            if (viewcost.SelectedRowsCount == 1)
            {
                viewcost.DeleteSelectedRows();
            }
        }

        void EditWBSTodo_Click(object sender, EventArgs e)
        {
            if (viewtodo.SelectedRowsCount == 1)
            {
                viewtodo.DeleteSelectedRows();
            }
        }

        void EditWBSDecisions_Click(object sender, EventArgs e)
        {
            if (viewdecisions.SelectedRowsCount == 1)
            {
                viewdecisions.DeleteSelectedRows();
            }
        }

        void EditWBSRisk_Click(object sender, EventArgs e)
        {
            if (viewrisk.SelectedRowsCount == 1)
            {
                viewrisk.DeleteSelectedRows();
            }
        }

        /// <summary>
        /// Runs for rows added to any of the five shared detail tables while subscribed. TaskId is
        /// set first and outside any try, so every one of those tables needs that column. Each
        /// block below sets columns that only some tables have: the first missing column throws,
        /// the catch swallows it, and the rest of that block is skipped, so a table holding only
        /// the later columns of a block gets none of them.
        /// </summary>
        void EditWBS_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            e.Row["TaskId"] = ids;


            try
            {
                // Active has its own try, so a table without it still gets the blocks that follow.
                e.Row["Active"] = true;
            }
            catch (Exception)
            {

            }

            try
            {
                // Test flags start false and both dates start at today; a table without Tested
                // skips all five.
                e.Row["Tested"] = false;
                e.Row["Pass"] = false;
                e.Row["Fail"] = false;
                e.Row["TestDate"] = DateTime.Today;
                e.Row["When"] = DateTime.Today;
            }
            catch (Exception)
            {

            }

            // Zero amounts and today's dates; a table without Cost skips all five.
            try
            {
                // Cost
                e.Row["Cost"] = 0;
                e.Row["CostToBudget"] = 0;
                e.Row["RevisionDate"] = DateTime.Today;
                e.Row["Occurred"] = false;
                e.Row["OccurredDate"] = DateTime.Today;
            }
            catch (Exception)
            {

            }

            try
            {
                // Planned and real dates start at today.
                e.Row["PlannedDate"] = DateTime.Today;
                e.Row["RealDate"] = DateTime.Today;
            }
            catch (Exception)
            {

            }

            try
            {
                // Starts at zero for tables that have this column.
                e.Row["HowMuch"] = 0;
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Supplies the object the worker grid adds. The day count uses the actual start and end
        /// dates when the task is marked started or finished, and the planned dates otherwise.
        /// </summary>
        void AddNewWorkerRow(object sender, AddingNewEventArgs e)
        {
            WorkerElement worker = new WorkerElement(ids);
            DateTime start = DateStart.DateTime;
            DateTime end = DateEnd.DateTime;
            if(checkstart.Checked)
            {
                start = DateStarted.DateTime;
            }
            if(checkfinish.Checked)
            {
                end = DateEnded.DateTime;
            }
            worker.workday = (int)WorkDays(start, end);

            e.NewObject = worker;
        }

        /// <summary>
        /// Counts weekdays after start up to and including end. A weekend start moves forward to
        /// Monday and a weekend end moves back to Friday. Examples: Monday to Friday of the same
        /// week gives 4, and Monday to Tuesday gives 1. Saturday to the next day gives Monday to
        /// the Friday before, a diff of -3 and a result of -3, so callers must handle counts below
        /// one.
        /// </summary>
        public static double WorkDays(DateTime start, DateTime end)
        {
            if (start.DayOfWeek == DayOfWeek.Saturday)
            {
                start = start.AddDays(2);
            }
            else if (start.DayOfWeek == DayOfWeek.Sunday)
            {
                start = start.AddDays(1);
            }

            if (end.DayOfWeek == DayOfWeek.Saturday)
            {
                end = end.AddDays(-1);
            }
            else if (end.DayOfWeek == DayOfWeek.Sunday)
            {
                end = end.AddDays(-2);
            }

            // Casting TotalDays to int drops part days, so only whole days count.
            int diff = (int)end.Subtract(start).TotalDays;

            // Whole weeks count five days each plus the leftover days. Example: Monday to the
            // Wednesday of the next week gives diff 9, so 9 / 7 * 5 + 9 % 7 = 5 + 2 = 7, and
            // Wednesday is not before Monday, so 7 is returned.
            int result = diff / 7 * 5 + diff % 7;

            // An end weekday earlier than the start weekday means the span crosses a weekend.
            // Example: Friday to the next Tuesday gives diff 4 and result 4, and Tuesday sorts
            // before Friday in DayOfWeek, so 2 is returned.
            if (end.DayOfWeek < start.DayOfWeek)
            {
                return result - 2;

            }
            else
            {
                return result;
            }
        }

        private void EditWBS_Load(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Rewrites the monitor box from scratch. For each checked relation it looks up the related
        /// task and writes an orange warning when this task's planned date conflicts with the
        /// related plan while that task is not yet finished or started. It writes a red error when
        /// this task is already marked started or finished against an unfinished or unstarted
        /// related task. Example: a FinishToStart relation whose planned start is two days before
        /// the related planned end, with that task unfinished, gives one warning; marking this task
        /// started adds one error.
        /// </summary>
        void checkrelationdate()
        {
            error = 0;
            warning = 0;
            
            // Clearing first keeps messages from earlier runs from piling up.
            textmonitor.Clear();
            
            

            for (int i = 0; i < RelationList.CheckedItems.Count; i++)
            {
                RelationTaskStruct relation = (RelationTaskStruct)RelationList.CheckedItems[i];

                // The related Id must still exist in WBS.wbs, since related[0] is read without a
                // check.
                DataRow[] related = Singleton.myDataSet.Tables["WBS.wbs"].Select("Id = " + relation.id);

                // Errors and warnings
                if (relation.relation == TaskLinkType.FinishToFinish)
                {
                    if (DateEnd.DateTime < (DateTime)related[0]["DateEnd"])
                    {
                        if (!(bool)related[0]["Finished"])
                        {
                            warning++;

                            // The colour applies to the text inserted at the caret next, so each
                            // message keeps its own colour.
                            textmonitor.SelectionColor = Color.Orange;
                            textmonitor.SelectedText = "Warning: Task is planned to be finished before Task #" + (int)related[0]["Id"] + " " + (string)related[0]["Task"] +
                                " (" + (DateTime)related[0]["DateEnd"] + ")" + Environment.NewLine;


                        }
                    }

                    // This error ignores dates: being marked finished is enough while the related
                    // task is unfinished.
                    if (checkfinish.Checked == true)
                    {
                        if (!(bool)related[0]["Finished"])
                        {
                            error++;
                            
                            textmonitor.SelectionColor = Color.Red;
                            textmonitor.SelectedText = "Error: This Task cannot be ended before Task #" + (int)related[0]["Id"] + " " + (string)related[0]["Task"] +
                                 " (" + (DateTime)related[0]["DateEnd"] + ")" + Environment.NewLine;
                          

                        }
                    }


                }

                if (relation.relation == TaskLinkType.FinishToStart)
                {
                    // FinishToStart compares this task's planned start with the related planned
                    // end.
                    if (DateStart.DateTime < (DateTime)related[0]["DateEnd"])
                    {
                        if (!(bool)related[0]["Finished"])
                        {
                            warning++;

                            textmonitor.SelectionColor = Color.Orange;
                            textmonitor.SelectedText = "Warning: Task is planned to be started before the end of Task #" + (int)related[0]["Id"] + " " + (string)related[0]["Task"] +
                                 " (" + (DateTime)related[0]["DateEnd"] + ")" + Environment.NewLine;
                            

                        }
                    }

                    // Marking this task started is enough for the error while the related task is
                    // unfinished.
                    if (checkstart.Checked == true)
                    {
                        if (!(bool)related[0]["Finished"])
                        {
                            error++;

                            textmonitor.SelectionColor = Color.Red;
                            textmonitor.SelectedText = "Error: This Task cannot be started before the end of Task #" + (int)related[0]["Id"] + " " + (string)related[0]["Task"] +
                                 " (" + (DateTime)related[0]["DateEnd"] + ")" + Environment.NewLine;
                            

                        }
                    }


                }

                if (relation.relation == TaskLinkType.StartToStart)
                {
                    // StartToStart compares the two planned starts and uses the related task's
                    // Started flag.
                    if (DateStart.DateTime < (DateTime)related[0]["DateStart"])
                    {
                        if (!(bool)related[0]["Started"])
                        {
                            warning++;

                            textmonitor.SelectionColor = Color.Orange;
                            textmonitor.SelectedText = "Warning: Task is planned to be started before the beginning of Task #" + (int)related[0]["Id"] + " " + (string)related[0]["Task"] +
                                 " (" + (DateTime)related[0]["DateStart"] + ")" + Environment.NewLine;
                            

                        }
                    }

                    if (checkstart.Checked == true)
                    {
                        if (!(bool)related[0]["Started"])
                        {
                            error++;

                            textmonitor.SelectionColor = Color.Red;
                            textmonitor.SelectedText = "Error: This Task cannot be started before the beginning of Task #" + (int)related[0]["Id"] + " " + (string)related[0]["Task"] +
                                 " (" + (DateTime)related[0]["DateStart"] + ")" + Environment.NewLine;
                            

                        }
                    }


                }

                if (relation.relation == TaskLinkType.StartToFinish)
                {
                    // StartToFinish compares this task's planned end with the related planned
                    // start.
                    if (DateEnd.DateTime < (DateTime)related[0]["DateStart"])
                    {
                        if (!(bool)related[0]["Started"])
                        {
                            warning++;

                            textmonitor.SelectionColor = Color.Orange;
                            textmonitor.SelectedText = "Warning: Task is planned to be finished before the beginning of Task #" + (int)related[0]["Id"] + " " + (string)related[0]["Task"] +
                                 " (" + (DateTime)related[0]["DateStart"] + ")" + Environment.NewLine;
                           

                        }
                    }

                    if (checkfinish.Checked == true)
                    {
                        if (!(bool)related[0]["Started"])
                        {
                            error++;

                            textmonitor.SelectionColor = Color.Red;
                            textmonitor.SelectedText = "Error: This Task cannot be finished before the beginning of Task #" + (int)related[0]["Id"] + " " + (string)related[0]["Task"] +
                                 " (" + (DateTime)related[0]["DateStart"] + ")" + Environment.NewLine;
                           

                        }
                    }


                }
            }
        }

        // save the task
        private void button1_Click(object sender, EventArgs e)
        {
            // Commits every pending change in the whole dataset, grid edits included, before the
            // row is written, so the writes below leave this row modified.
            Singleton.myDataSet.AcceptChanges();

            datarow[0]["Task"] = TaskName.Text;
            // Only the date part is stored.
            datarow[0]["DateStart"] = new DateTime(DateStart.DateTime.Year, DateStart.DateTime.Month, DateStart.DateTime.Day);
            datarow[0]["DateEnd"] = new DateTime(DateEnd.DateTime.Year, DateEnd.DateTime.Month, DateEnd.DateTime.Day);
            // The actual dates are written even when the boxes are clear; they then hold the
            // planned dates shown at load or the last value edited.
            datarow[0]["DateStarted"] = new DateTime(DateStarted.DateTime.Year, DateStarted.DateTime.Month, DateStarted.DateTime.Day);
            datarow[0]["DateEnded"] = new DateTime(DateEnded.DateTime.Year, DateEnded.DateTime.Month, DateEnded.DateTime.Day);
            datarow[0]["Started"] = checkstart.Checked;
            datarow[0]["Finished"] = checkfinish.Checked;
            datarow[0]["Comment"] = CommentText.Text;

            // iteration
            datarow[0]["IterationCheck"] = useiteration.Checked;
            // Iteration is written only when linked to a found iteration. Unlinking leaves the old
            // uid in the row.
            if (useiteration.Checked && iterationselected != null)
            {
                datarow[0]["Iteration"] = iterationselected;
            }
            
            /*DescriptionTab*/
            datarow[0]["Owner"] = taskowner.Text;
            datarow[0]["Summary"] = summary.Text;
            datarow[0]["Done"] = donetext.Text;
            // Revision changes only after summary or done was edited; the label already shows the
            // new date.
            if (revised)
            {
                datarow[0]["Revision"] = DateTime.Today;
            }

            //BusinessValue
            datarow[0]["BusinessValue"] = (int)bvalue.Value;

            // Relation Task

            RelationTaskStruct[] relations = new RelationTaskStruct[RelationList.CheckedItems.Count];

            // Only checked items are saved, in list order.
            for (int i = 0; i < RelationList.CheckedItems.Count; i++)
            {
                relations[i] = (RelationTaskStruct)RelationList.CheckedItems[i];

            }

            // A new RelationTask replaces the stored object rather than editing it.
            RelationTask relationtask = new RelationTask();
            relationtask.Relation = relations;
            datarow[0]["Relation"] = relationtask;

            //Description Files


            deslist = new DescriptionFilesStruct[DescrArray.Count];
            // Copies the working list into a fresh array.
            for (int i = 0; i < DescrArray.Count; i++)
            {
                deslist[i] = DescrArray[i];
            }
            DescriptionFiles descriptionfiles = new DescriptionFiles();
            descriptionfiles.Files = deslist;
            datarow[0]["DescriptionFiles"] = descriptionfiles;
            
            // Setting DialogResult closes a form shown with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Trims the time part, keeps the planned end no earlier than the start, shows the
        /// business-day count, rechecks relations and copies the count to this task's worker
        /// entries.
        /// </summary>
        private void DateStart_EditValueChanged(object sender, EventArgs e)
        {
            DateStart.DateTime = new DateTime(DateStart.DateTime.Year, DateStart.DateTime.Month, DateStart.DateTime.Day);

            if (DateEnd.DateTime < DateStart.DateTime)
            {
                // Moving the end fires DateEnd_EditValueChanged, which repeats the count.
                DateEnd.DateTime = DateStart.DateTime;
            }

            int Nbday = (int)WorkDays(DateStart.DateTime, DateEnd.DateTime);

            // A same-day plan gives 0 and shows the under-one-day text; a span that only covers a
            // weekend can give a negative count, which shows the same text.
            if (Nbday > 1)
            {
                numberbdate.Text = Nbday + " Buisness Days";
            }
            else if (Nbday == 1)
            {
                numberbdate.Text = Nbday + " Buisness Day";
            }
            else
            {
                numberbdate.Text = "Buisness Day < 1 Day";
            }

            checkrelationdate();

            // modification datagrid
            
            for (int i = 0; i < ws.Count; i++)
            {
                // Here the count comes from the planned dates alone, and only entries of this task
                // are touched.
                WorkerElement w = (WorkerElement)ws[i];
                if (w.TaskId == ids)
                {
                    w.workday = Nbday;
                    // Writing w back through the indexer replaces the item in the list through the
                    // binding source.
                    ws[i] = w;
                }
            }

      
        }

        /// <summary>
        /// Closes without writing the task row.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Same steps as the start handler; an end before the start is raised to the start.
        /// </summary>
        private void DateEnd_EditValueChanged(object sender, EventArgs e)
        {

            DateEnd.DateTime = new DateTime(DateEnd.DateTime.Year, DateEnd.DateTime.Month, DateEnd.DateTime.Day);

            if (DateEnd.DateTime < DateStart.DateTime)
            {
                DateEnd.DateTime = DateStart.DateTime;
            }

            int Nbday = (int)WorkDays(DateStart.DateTime, DateEnd.DateTime);

            if (Nbday > 1)
            {
                numberbdate.Text = Nbday + " Buisness Days";
            }
            else if (Nbday == 1)
            {
                numberbdate.Text = Nbday + " Buisness Day";
            }
            else
            {
                numberbdate.Text = "Buisness Day < 1 Day";
            }

            checkrelationdate();

            for (int i = 0; i < ws.Count; i++)
            {
                WorkerElement w = (WorkerElement)ws[i];
                if (w.TaskId == ids)
                {
                    w.workday = Nbday;
                    ws[i] = w;
                }
            }

            
        }

        private void checkstart_CheckedChanged(object sender, EventArgs e)
        {

            // The actual start date and the finished box follow the started flag, so a task can be
            // marked finished only while it is marked started.
            DateStarted.Enabled = checkstart.Checked;
            checkfinish.Enabled = checkstart.Checked;

          

            checkrelationdate();
        }

        private void checkfinish_CheckedChanged(object sender, EventArgs e)
        {
            DateEnded.Enabled = checkfinish.Checked;
            // While finished is set, started can't be cleared.
            checkstart.Enabled = !checkfinish.Checked;
            // Recomputes the elapsed label for the new finished state.
            DateEnded_EditValueChanged(null, null);

            checkrelationdate();
        }

        /// <summary>
        /// Elapsed business days run from the actual start to the actual end when finished,
        /// otherwise to today. Example: started Monday, not finished, today Wednesday gives 2,
        /// shown as "2 Buisness Days".
        /// </summary>
        private void DateStarted_EditValueChanged(object sender, EventArgs e)
        {
            DateStarted.DateTime = new DateTime(DateStarted.DateTime.Year, DateStarted.DateTime.Month, DateStarted.DateTime.Day);

            if (DateEnded.DateTime < DateStarted.DateTime)
            {
                // Raising the actual end fires DateEnded_EditValueChanged, which recounts.
                DateEnded.DateTime = DateStarted.DateTime;
            }

            double Nbday;

            if (checkfinish.Checked)
            {
                Nbday = WorkDays(DateStarted.DateTime, DateEnded.DateTime);
            }
            else
            {
                Nbday = WorkDays(DateStarted.DateTime, new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day));
            }

            if (Nbday > 1)
            {
                monitorday.Text = Nbday + " Buisness Days";
            }
            else if (Nbday == 1)
            {
                monitorday.Text = Nbday + " Buisness Day";
            }
            else
            {
                monitorday.Text = "Buisness Day < 1 Day";
            }

            checkrelationdate();
        }

        /// <summary>
        /// Same count as the actual-start handler; an actual end before the actual start is raised
        /// to it.
        /// </summary>
        private void DateEnded_EditValueChanged(object sender, EventArgs e)
        {
            DateEnded.DateTime = new DateTime(DateEnded.DateTime.Year, DateEnded.DateTime.Month, DateEnded.DateTime.Day);

            if (DateEnded.DateTime < DateStarted.DateTime)
            {
                DateEnded.DateTime = DateStarted.DateTime;
            }

            double Nbday;

            if (checkfinish.Checked)
            {
                Nbday = WorkDays(DateStarted.DateTime, DateEnded.DateTime);
            }
            else
            {
                Nbday = WorkDays(DateStarted.DateTime, new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day));
            }

            if (Nbday > 1)
            {
                monitorday.Text = Nbday + " Buisness Days";
            }
            else if (Nbday == 1)
            {
                monitorday.Text = Nbday + " Buisness Day";
            }
            else
            {
                monitorday.Text = "Buisness Day < 1 Day";
            }

            checkrelationdate();
        }

        private void TaskNa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps TaskI in step; setting it fires TaskI_ValueChanged, which finds and selects
            // the same item.
            SearchCombo task = (SearchCombo)TaskNa.SelectedItem;
            if (task != null)
            {
                TaskI.Value = task.id;
            }
        }

        private void TaskI_ValueChanged(object sender, EventArgs e)
        {
            // Looks up the combo item with this id and selects it.
            int myValue = (int)TaskI.Value;
            bool found = false;

            for (int i = 0; i < TaskNa.Items.Count; i++)
            {

                SearchCombo element = (SearchCombo)TaskNa.Items[i];

                if (element.id == myValue)
                {
                    TaskNa.SelectedItem = element;
                    found = true;
                    break;
                }
            }

            if (!found)
            {
                MessageBox.Show("Task not found", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // An unknown id resets the spinner to the id of the task still selected in the
                // combo, if one is.
                TaskNa_SelectedIndexChanged(null, null);
            }

            
        }

        /// <summary>
        /// The relation takes the combo text as name, the spinner value as id and the chosen type.
        /// Nothing stops the same task and type from being added twice, and the check reruns even
        /// when nothing was added.
        /// </summary>
        private void Add_Click(object sender, EventArgs e)
        {
            if ((TaskNa.SelectedItem != null) && (RelationTy.SelectedItem != null))
            {
                RelationTaskStruct relation = default(RelationTaskStruct);
                SearchCombo task = (SearchCombo)TaskNa.SelectedItem;

                relation.name = task.ToString();
                relation.id = (int)TaskI.Value;
                relation.relation = (TaskLinkType)RelationTy.SelectedItem;

                RelationList.Items.Add(relation, true);
            }
            else
            {
                MessageBox.Show("Please select a task and a Relation Type", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            checkrelationdate();
        }

        /// <summary>
        /// Rebuilds the view from DescrArray. An entry with a null name is removed and i steps
        /// back, so the next entry is not skipped and its Tag matches its new index. Example: [a,
        /// null, b] gives a with Tag 0, drops the null entry, then b sits at index 1 and gets Tag
        /// 1.
        /// </summary>
        void refreshfiles()
        {
            descrfiles.Items.Clear();
            for (int i = 0; i < DescrArray.Count; i++)
            {
                DescriptionFilesStruct file = DescrArray[i];
                ListViewItem item = new ListViewItem(file.name, file.icone);
                item.Tag = i;

                

                if (file.name != null)
                { 
                    descrfiles.Items.Add(item);
                }
                else
                {
                    DescrArray.RemoveAt(i);
                    i--;
                }


            }
        }

        private void AddMenu_Click(object sender, EventArgs e)
        {
            EditFiles editfiles = new EditFiles();

            if (editfiles.ShowDialog() == DialogResult.OK)
            {
                // Image index 0 is the only image put in imageList1.
                DescriptionFilesStruct file = default(DescriptionFilesStruct);
                file.name = editfiles.file;
                file.url = editfiles.filename;
                file.description = editfiles.description;
                file.icone = 0;
                DescrArray.Add(file);
                refreshfiles();
            }

        }

        private void modifyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (descrfiles.SelectedItems.Count > 0)
            {
                // Tag holds the index into DescrArray set by refreshfiles.
                int index = (int)descrfiles.SelectedItems[0].Tag;
                DescriptionFilesStruct file = DescrArray[index];
                EditFiles editfiles = new EditFiles(file.url, file.description);

                if (editfiles.ShowDialog() == DialogResult.OK)
                {
                    // The edited entry is removed and appended, so it moves to the end of the
                    // list.
                    DescrArray.RemoveAt(index);
                    DescriptionFilesStruct edited = default(DescriptionFilesStruct);
                    edited.name = editfiles.file;
                    edited.url = editfiles.filename;
                    edited.description = editfiles.description;
                    edited.icone = 0;
                    DescrArray.Add(edited);
                    refreshfiles();
                }
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (descrfiles.SelectedItems.Count > 0)
            {
                // The index is read before removal; refreshfiles then renumbers the remaining
                // tags.
                int index = (int)descrfiles.SelectedItems[0].Tag;
                
                DescrArray.RemoveAt(index);
                refreshfiles();
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (descrfiles.SelectedItems.Count > 0)
            {
                int index = (int)descrfiles.SelectedItems[0].Tag;
                DescriptionFilesStruct file = DescrArray[index];

                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.EnableRaisingEvents = false;
                // The stored url becomes the process file name.
                proc.StartInfo.FileName = file.url;
                proc.Start();
            }
        }

        private void textmonitor_DoubleClick(object sender, EventArgs e)
        {
            
        }

        private void descrfiles_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the menu handler, which reads the selection itself and does nothing when none
            // is selected.
            openToolStripMenuItem_Click(null,null);
        }

        private void xtraTabControl1_Click(object sender, EventArgs e)
        {

        }

        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Pages tagged "0" force a fixed tool window of 678 by 425; every other page, the
            // untagged Comment page included, gets a sizable border and the last saved size and
            // state.
            if ((string)xtraTabControl1.SelectedTabPage.Tag == "0")
            {
                this.WindowState = FormWindowState.Normal;
                this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                this.Width = 678;
                this.Height = 425;
            }
            else
            {
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.Width = formw;
                this.Height = formh;
                this.WindowState = formstate;
            }
        }

        private void xtraTabControl1_SelectedPageChanging_1(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // SelectedTabPage is still the page being left, so the size is saved only when leaving
            // a page tagged "1".
            if ((string)xtraTabControl1.SelectedTabPage.Tag == "1")
            {
                formw = this.Width;
                formh = this.Height;
                formstate = this.WindowState;
            }

            
        }

        /// <summary>
        /// Adds the chosen person as a worker of this task, with the day count from the actual
        /// dates when set and the planned dates otherwise; the same person can be added more than
        /// once.
        /// </summary>
        private void addhr_Click(object sender, EventArgs e)
        {
            if (peoplecombo.SelectedItem != null)
            {
                WorkerElement w = new WorkerElement();
                PeopleList p = (PeopleList)peoplecombo.SelectedItem;

                w.uid = p.uid;
                w.TaskId = ids;
                DateTime start = DateStart.DateTime;
                DateTime end = DateEnd.DateTime;
                if(checkstart.Checked)
                {
                    start = DateStarted.DateTime;
                }
                if(checkfinish.Checked)
                {
                    end = DateEnded.DateTime;
                }

                w.workday = (int)WorkDays(start, end);


                // Add does not raise AddingNew, so AddNewWorkerRow takes no part here.
                ws.Add(w);
            }
        }

        private void DeleteHR_Click(object sender, EventArgs e)
        {
            // Removes the row selected in this task's grid; ws also holds other tasks' entries.
            if (viewhr.SelectedRowsCount == 1)
            {
                viewhr.DeleteSelectedRows();
            }
        }

        private void check_Click(object sender, EventArgs e)
        {
            // Reruns the relation check, then, while the task is not finished, compares each
            // worker's Occupied_Time with the matching person's MaxOccupiedTimePc.
            checkrelationdate();

            //if checker finish
            if (!checkfinish.Checked)
            {
                //get Data from dataset
                List<PeopleList> people = new List<PeopleList>();

                for (int i = 0; i < Singleton.myDataSet.Tables["People"].Rows.Count; i++)
                {
                    PeopleList p = new PeopleList();
                    p.Name = (string)Singleton.myDataSet.Tables["People"].Rows[i]["Name"];
                    p.Position = (string)Singleton.myDataSet.Tables["People"].Rows[i]["Position"];
                    p.Team = (string)Singleton.myDataSet.Tables["People"].Rows[i]["Team"];
                    p.MaxOccupiedTimePc = (int)Singleton.myDataSet.Tables["People"].Rows[i]["MaxOccupationTimePC"];
                    p.uid = (string)Singleton.myDataSet.Tables["People"].Rows[i]["uid"];
                    p.Cost = (int)Singleton.myDataSet.Tables["People"].Rows[i]["Cost"];
                    people.Add(p);
                }

                // ws holds the entries of every task, so a person over the limit through another
                // task is reported here too, once per such entry.
                for (int i = 0; i < ws.Count; i++)
                {
                    WorkerElement w = (WorkerElement)ws[i];
                    PeopleList p = people.Find(w.FindPeople);

                    if (p.MaxOccupiedTimePc < w.Occupied_Time)
                    {
                        textmonitor.SelectionColor = Color.Red;
                        textmonitor.SelectedText = "Error: " + p.Name + " is overbooked!";
                    }
                }
            }
        }

        /// <summary>
        /// A closed dialog no longer stamps its TaskId on the rows added to the shared tables.
        /// </summary>
        private void EditWBS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A new delegate for the same method on this instance equals the one added in the
            // constructor, so -= removes it; the names must match the tables subscribed there.
            foreach (string table in new[] { "Quality", "Risk", "Decisions", "ToDo", "Cost" })
            {
                Singleton.myDataSet.Tables[table].TableNewRow -= new DataTableNewRowEventHandler(EditWBS_TableNewRow);
            }
        }

        private void DescriptionFilesMenu_Opening(object sender, CancelEventArgs e)
        {

        }

        private void iterationbutton_Click(object sender, EventArgs e)
        {
            SelectIteration1 selectiteration = new SelectIteration1();
            if (selectiteration.ShowDialog() == DialogResult.OK)
            {
                // A null selection leaves the dates and link as they were.
                if (selectiteration.itelement != null)
                {
                    // Checking first disables the planned editors; the dates are then set in code
                    // and still fire their handlers.
                    useiteration.Checked = true;
                    DateStart.DateTime = selectiteration.itelement.Start;
                    DateEnd.DateTime = selectiteration.itelement.End;

                    iterationselected = selectiteration.itelement.uid;
                }
            }
        }

        private void useiteration_CheckedChanged(object sender, EventArgs e)
        {
            // Linked: planned dates locked and the box enabled so it can be cleared. Cleared:
            // dates unlocked and the box disabled, so only iterationbutton can link again.
            if (useiteration.Checked)
            {
                useiteration.Enabled = true;
                DateStart.Enabled = false;
                DateEnd.Enabled = false;
            }

            if (!useiteration.Checked)
            {
                useiteration.Enabled = false;
                DateStart.Enabled = true;
                DateEnd.Enabled = true;
            }

        }

        private void summary_TextChanged(object sender, EventArgs e)
        {
            // Only summary and done call setrevision; owner and the other fields don't count as
            // revisions.
            setrevision();
        }

        private void donetext_TextChanged(object sender, EventArgs e)
        {
            setrevision();
        }

        private void qualityview_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

    }
}
