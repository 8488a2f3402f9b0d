namespace ProjectManagementStudio
{
    partial class Iterations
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.IterationGrid = new DevExpress.Stub.MonoDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.IterationGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // IterationGrid
            // 
            this.IterationGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.IterationGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IterationGrid.Location = new System.Drawing.Point(0, 0);
            this.IterationGrid.Name = "IterationGrid";
            this.IterationGrid.RowTemplate.Height = 24;
            this.IterationGrid.Size = new System.Drawing.Size(561, 334);
            this.IterationGrid.TabIndex = 0;
            // 
            // Iterations
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(561, 334);
            this.Controls.Add(this.IterationGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Iterations";
            this.Text = "Iterations";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Iterations_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.IterationGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.DataGridView IterationGrid;
    }
}
