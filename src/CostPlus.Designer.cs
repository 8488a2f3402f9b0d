namespace ProjectManagementStudio
{
    partial class CostPlus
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
            this.costchart = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.costchart)).BeginInit();
            this.SuspendLayout();
            // 
            // costchart
            // 
            this.costchart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.costchart.Location = new System.Drawing.Point(0, 0);
            this.costchart.Name = "costchart";
            this.costchart.Size = new System.Drawing.Size(707, 466);
            this.costchart.TabIndex = 0;
            // 
            // CostPlus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.costchart);
            this.Name = "CostPlus";
            this.Size = new System.Drawing.Size(707, 466);
            ((System.ComponentModel.ISupportInitialize)(this.costchart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal DevExpress.XtraCharts.ChartControl costchart;
    }
}
