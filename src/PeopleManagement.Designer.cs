namespace ProjectManagementStudio
{
    partial class PeopleManagement 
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
            this.HumanRessources = new DevExpress.Stub.MonoDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.HumanRessources)).BeginInit();
            this.SuspendLayout();
            // 
            // HumanRessources
            // 
            this.HumanRessources.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.HumanRessources.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HumanRessources.Location = new System.Drawing.Point(0, 0);
            this.HumanRessources.Name = "HumanRessources";
            this.HumanRessources.RowTemplate.Height = 24;
            this.HumanRessources.Size = new System.Drawing.Size(661, 334);
            this.HumanRessources.TabIndex = 0;
            this.HumanRessources.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.HumanRessources_CellContentClick);
            // 
            // PeopleManagement
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(661, 334);
            this.Controls.Add(this.HumanRessources);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PeopleManagement";
            this.Text = "PeopleManagement";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PeopleManagement_FormClosing);
            this.Load += new System.EventHandler(this.PeopleManagement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.HumanRessources)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.DataGridView HumanRessources;
    }
}
