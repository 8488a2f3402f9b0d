namespace ProjectManagementStudio
{
    partial class NewDocumentForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.SheetName = new System.Windows.Forms.TextBox();
            this.kinds = new System.Windows.Forms.GroupBox();
            this.ganttcheck = new System.Windows.Forms.CheckBox();
            this.tasklist = new System.Windows.Forms.ComboBox();
            this.riskcheck = new System.Windows.Forms.CheckBox();
            this.decisioncheck = new System.Windows.Forms.CheckBox();
            this.qualitycheck = new System.Windows.Forms.CheckBox();
            this.todocheck = new System.Windows.Forms.CheckBox();
            this.costcheck = new System.Windows.Forms.CheckBox();
            this.externalcheck = new System.Windows.Forms.CheckBox();
            this.ok = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.kinds.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Sheet name:";
            // 
            // SheetName
            // 
            this.SheetName.Location = new System.Drawing.Point(105, 15);
            this.SheetName.Name = "SheetName";
            this.SheetName.Size = new System.Drawing.Size(300, 22);
            this.SheetName.TabIndex = 1;
            // 
            // kinds
            // 
            this.kinds.Controls.Add(this.ganttcheck);
            this.kinds.Controls.Add(this.tasklist);
            this.kinds.Controls.Add(this.riskcheck);
            this.kinds.Controls.Add(this.decisioncheck);
            this.kinds.Controls.Add(this.qualitycheck);
            this.kinds.Controls.Add(this.todocheck);
            this.kinds.Controls.Add(this.costcheck);
            this.kinds.Controls.Add(this.externalcheck);
            this.kinds.Location = new System.Drawing.Point(12, 48);
            this.kinds.Name = "kinds";
            this.kinds.Size = new System.Drawing.Size(393, 220);
            this.kinds.TabIndex = 2;
            this.kinds.TabStop = false;
            this.kinds.Text = "Document";
            // 
            // ganttcheck
            // 
            this.ganttcheck.AutoSize = true;
            this.ganttcheck.Location = new System.Drawing.Point(15, 25);
            this.ganttcheck.Name = "ganttcheck";
            this.ganttcheck.TabIndex = 0;
            this.ganttcheck.Text = "Gantt from task";
            this.ganttcheck.CheckedChanged += new System.EventHandler(this.ganttcheck_CheckedChanged);
            // 
            // tasklist
            // 
            this.tasklist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tasklist.Enabled = false;
            this.tasklist.Location = new System.Drawing.Point(150, 23);
            this.tasklist.Name = "tasklist";
            this.tasklist.Size = new System.Drawing.Size(225, 24);
            this.tasklist.TabIndex = 1;
            // 
            // riskcheck
            // 
            this.riskcheck.AutoSize = true;
            this.riskcheck.Location = new System.Drawing.Point(15, 55);
            this.riskcheck.Name = "riskcheck";
            this.riskcheck.TabIndex = 2;
            this.riskcheck.Text = "Risk";
            // 
            // decisioncheck
            // 
            this.decisioncheck.AutoSize = true;
            this.decisioncheck.Location = new System.Drawing.Point(15, 80);
            this.decisioncheck.Name = "decisioncheck";
            this.decisioncheck.TabIndex = 3;
            this.decisioncheck.Text = "Decisions";
            // 
            // qualitycheck
            // 
            this.qualitycheck.AutoSize = true;
            this.qualitycheck.Location = new System.Drawing.Point(15, 105);
            this.qualitycheck.Name = "qualitycheck";
            this.qualitycheck.TabIndex = 4;
            this.qualitycheck.Text = "Quality";
            // 
            // todocheck
            // 
            this.todocheck.AutoSize = true;
            this.todocheck.Location = new System.Drawing.Point(15, 130);
            this.todocheck.Name = "todocheck";
            this.todocheck.TabIndex = 5;
            this.todocheck.Text = "ToDo";
            // 
            // costcheck
            // 
            this.costcheck.AutoSize = true;
            this.costcheck.Location = new System.Drawing.Point(15, 155);
            this.costcheck.Name = "costcheck";
            this.costcheck.TabIndex = 6;
            this.costcheck.Text = "Cost";
            // 
            // externalcheck
            // 
            this.externalcheck.AutoSize = true;
            this.externalcheck.Location = new System.Drawing.Point(15, 180);
            this.externalcheck.Name = "externalcheck";
            this.externalcheck.TabIndex = 7;
            this.externalcheck.Text = "External file";
            // 
            // ok
            // 
            this.ok.Location = new System.Drawing.Point(249, 280);
            this.ok.Name = "ok";
            this.ok.Size = new System.Drawing.Size(75, 23);
            this.ok.TabIndex = 3;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new System.EventHandler(this.ok_Click);
            // 
            // cancel
            // 
            this.cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel.Location = new System.Drawing.Point(330, 280);
            this.cancel.Name = "cancel";
            this.cancel.Size = new System.Drawing.Size(75, 23);
            this.cancel.TabIndex = 4;
            this.cancel.Text = "Cancel";
            this.cancel.UseVisualStyleBackColor = true;
            // 
            // NewDocumentForm
            // 
            this.AcceptButton = this.ok;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cancel;
            this.ClientSize = new System.Drawing.Size(420, 315);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SheetName);
            this.Controls.Add(this.kinds);
            this.Controls.Add(this.ok);
            this.Controls.Add(this.cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "NewDocumentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Document";
            this.kinds.ResumeLayout(false);
            this.kinds.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox SheetName;
        private System.Windows.Forms.GroupBox kinds;
        public System.Windows.Forms.CheckBox ganttcheck;
        private System.Windows.Forms.ComboBox tasklist;
        public System.Windows.Forms.CheckBox riskcheck;
        public System.Windows.Forms.CheckBox decisioncheck;
        public System.Windows.Forms.CheckBox qualitycheck;
        public System.Windows.Forms.CheckBox todocheck;
        public System.Windows.Forms.CheckBox costcheck;
        public System.Windows.Forms.CheckBox externalcheck;
        private System.Windows.Forms.Button ok;
        private System.Windows.Forms.Button cancel;
    }
}
