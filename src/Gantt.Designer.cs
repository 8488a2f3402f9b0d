namespace ProjectManagementStudio
{
    partial class Gantt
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
            this.scroller = new System.Windows.Forms.Panel();
            this.ganttdiag = new System.Windows.Forms.Panel();
            this.scroller.SuspendLayout();
            this.SuspendLayout();
            // 
            // scroller
            // 
            this.scroller.AutoScroll = true;
            this.scroller.BackColor = System.Drawing.Color.White;
            this.scroller.Controls.Add(this.ganttdiag);
            this.scroller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scroller.Location = new System.Drawing.Point(0, 0);
            this.scroller.Name = "scroller";
            this.scroller.Size = new System.Drawing.Size(707, 466);
            this.scroller.TabIndex = 0;
            // 
            // ganttdiag
            // 
            this.ganttdiag.BackColor = System.Drawing.Color.White;
            this.ganttdiag.Location = new System.Drawing.Point(0, 0);
            this.ganttdiag.Name = "ganttdiag";
            this.ganttdiag.Size = new System.Drawing.Size(707, 466);
            this.ganttdiag.TabIndex = 0;
            this.ganttdiag.Paint += new System.Windows.Forms.PaintEventHandler(this.ganttdiag_Paint);
            // 
            // Gantt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.scroller);
            this.Name = "Gantt";
            this.Size = new System.Drawing.Size(707, 466);
            this.scroller.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel scroller;
        private System.Windows.Forms.Panel ganttdiag;
    }
}
