namespace ProjectManagementStudio
{
    partial class ProjectReport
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
            this.reportchart = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.reportchart)).BeginInit();
            this.SuspendLayout();
            // 
            // reportchart
            // 
            this.reportchart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportchart.Location = new System.Drawing.Point(0, 0);
            this.reportchart.Name = "reportchart";
            this.reportchart.Size = new System.Drawing.Size(707, 466);
            this.reportchart.TabIndex = 0;
            // 
            // ProjectReport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.reportchart);
            this.Name = "ProjectReport";
            this.Size = new System.Drawing.Size(707, 466);
            ((System.ComponentModel.ISupportInitialize)(this.reportchart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal DevExpress.XtraCharts.ChartControl reportchart;
    }
}
