namespace MinoTia.Security.PolicyEditor
{
    partial class MainForm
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
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuPolicy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewRole = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewTask = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNewOperation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPolicy_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuManageSubscribers = new System.Windows.Forms.ToolStripMenuItem();
            this._split = new System.Windows.Forms.SplitContainer();
            this._treeView = new global::PolicyEditor.PolicyTreeView();
            this._listView = new MinoTia.Security.PolicyEditor.PolicyListView();
            this.mnuMain.SuspendLayout();
            this._split.Panel1.SuspendLayout();
            this._split.Panel2.SuspendLayout();
            this._split.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPolicy});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(784, 24);
            this.mnuMain.TabIndex = 0;
            // 
            // mnuPolicy
            // 
            this.mnuPolicy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewRole,
            this.mnuNewTask,
            this.mnuNewOperation,
            this.mnuPolicy_Sep1,
            this.mnuManageSubscribers});
            this.mnuPolicy.Name = "mnuPolicy";
            this.mnuPolicy.Size = new System.Drawing.Size(50, 20);
            this.mnuPolicy.Text = "&Policy";
            // 
            // mnuNewRole
            // 
            this.mnuNewRole.Name = "mnuNewRole";
            this.mnuNewRole.Size = new System.Drawing.Size(220, 22);
            // 
            // mnuNewTask
            // 
            this.mnuNewTask.Name = "mnuNewTask";
            this.mnuNewTask.Size = new System.Drawing.Size(220, 22);
            // 
            // mnuNewOperation
            // 
            this.mnuNewOperation.Name = "mnuNewOperation";
            this.mnuNewOperation.Size = new System.Drawing.Size(220, 22);
            // 
            // mnuPolicy_Sep1
            // 
            this.mnuPolicy_Sep1.Name = "mnuPolicy_Sep1";
            this.mnuPolicy_Sep1.Size = new System.Drawing.Size(217, 6);
            // 
            // mnuManageSubscribers
            // 
            this.mnuManageSubscribers.Name = "mnuManageSubscribers";
            this.mnuManageSubscribers.Size = new System.Drawing.Size(220, 22);
            this.mnuManageSubscribers.Text = "&Manage Subscribers...";
            this.mnuManageSubscribers.Click += new System.EventHandler(this.mnuManageSubscribers_Click);
            // 
            // _split
            // 
            this._split.Dock = System.Windows.Forms.DockStyle.Fill;
            this._split.Location = new System.Drawing.Point(0, 24);
            this._split.Name = "_split";
            // 
            // _split.Panel1
            // 
            this._split.Panel1.Controls.Add(this._treeView);
            // 
            // _split.Panel2
            // 
            this._split.Panel2.Controls.Add(this._listView);
            this._split.Size = new System.Drawing.Size(784, 437);
            this._split.SplitterDistance = 220;
            this._split.TabIndex = 1;
            // 
            // _treeView
            // 
            this._treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._treeView.Location = new System.Drawing.Point(0, 0);
            this._treeView.Name = "_treeView";
            this._treeView.Size = new System.Drawing.Size(220, 437);
            this._treeView.TabIndex = 0;
            // 
            // _listView
            // 
            this._listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this._listView.Location = new System.Drawing.Point(0, 0);
            this._listView.Name = "_listView";
            this._listView.Size = new System.Drawing.Size(560, 437);
            this._listView.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this._split);
            this.Controls.Add(this.mnuMain);
            this.MainMenuStrip = this.mnuMain;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this._split.Panel1.ResumeLayout(false);
            this._split.Panel2.ResumeLayout(false);
            this._split.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuPolicy;
        private System.Windows.Forms.ToolStripMenuItem mnuNewRole;
        private System.Windows.Forms.ToolStripMenuItem mnuNewTask;
        private System.Windows.Forms.ToolStripMenuItem mnuNewOperation;
        private System.Windows.Forms.ToolStripSeparator mnuPolicy_Sep1;
        private System.Windows.Forms.ToolStripMenuItem mnuManageSubscribers;
        private System.Windows.Forms.SplitContainer _split;
        private global::PolicyEditor.PolicyTreeView _treeView;
        private MinoTia.Security.PolicyEditor.PolicyListView _listView;
    }
}
