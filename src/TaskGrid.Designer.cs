namespace ProjectManagementStudio
{
    partial class TaskGrid
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.taskgrid = new DevExpress.XtraGrid.GridControl();
            this.taskview = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.taskgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taskview)).BeginInit();
            this.SuspendLayout();
            // 
            // taskgrid
            // 
            this.taskgrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskgrid.Location = new System.Drawing.Point(0, 0);
            this.taskgrid.MainView = this.taskview;
            this.taskgrid.Name = "taskgrid";
            this.taskgrid.Size = new System.Drawing.Size(707, 466);
            this.taskgrid.TabIndex = 0;
            this.taskgrid.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.taskgrid_DataBindingComplete);
            this.taskgrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.taskview});
            // 
            // taskview
            // 
            this.taskview.GridControl = this.taskgrid;
            this.taskview.Name = "taskview";
            this.taskview.OptionsView.ShowGroupPanel = false;
            // 
            // TaskGrid
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.taskgrid);
            this.Name = "TaskGrid";
            this.Size = new System.Drawing.Size(707, 466);
            ((System.ComponentModel.ISupportInitialize)(this.taskgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taskview)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal DevExpress.XtraGrid.GridControl taskgrid;
        private DevExpress.XtraGrid.Views.Grid.GridView taskview;
    }
}
