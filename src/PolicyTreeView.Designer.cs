namespace PolicyEditor
{
    partial class PolicyTreeView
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
            this.components = new System.ComponentModel.Container();
            this._tvPolicy = new System.Windows.Forms.TreeView();
            this.mnuTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuTree_New = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTree_AssignRoles = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTree_AssignUsers = new System.Windows.Forms.ToolStripMenuItem();
            this._imlTree = new System.Windows.Forms.ImageList(this.components);
            this.mnuTree.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tvPolicy
            // 
            this._tvPolicy.ContextMenuStrip = this.mnuTree;
            this._tvPolicy.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tvPolicy.HideSelection = false;
            this._tvPolicy.ImageList = this._imlTree;
            this._tvPolicy.Location = new System.Drawing.Point(0, 0);
            this._tvPolicy.Name = "_tvPolicy";
            this._tvPolicy.Size = new System.Drawing.Size(200, 297);
            this._tvPolicy.TabIndex = 0;
            this._tvPolicy.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this._tvPolicy_AfterSelect);
            this._tvPolicy.MouseDown += new System.Windows.Forms.MouseEventHandler(this._tvPolicy_MouseDown);
            // 
            // mnuTree
            // 
            this.mnuTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTree_New,
            this.mnuTree_AssignRoles,
            this.mnuTree_AssignUsers});
            this.mnuTree.Name = "mnuTree";
            this.mnuTree.Size = new System.Drawing.Size(191, 70);
            this.mnuTree.Opening += new System.ComponentModel.CancelEventHandler(this.mnuTree_Opening);
            // 
            // mnuTree_New
            // 
            this.mnuTree_New.Name = "mnuTree_New";
            this.mnuTree_New.Size = new System.Drawing.Size(190, 22);
            this.mnuTree_New.Click += new System.EventHandler(this.mnuTree_New_Click);
            // 
            // mnuTree_AssignRoles
            // 
            this.mnuTree_AssignRoles.Name = "mnuTree_AssignRoles";
            this.mnuTree_AssignRoles.Size = new System.Drawing.Size(190, 22);
            this.mnuTree_AssignRoles.Click += new System.EventHandler(this.mnuTree_AssignRoles_Click);
            // 
            // mnuTree_AssignUsers
            // 
            this.mnuTree_AssignUsers.Name = "mnuTree_AssignUsers";
            this.mnuTree_AssignUsers.Size = new System.Drawing.Size(190, 22);
            this.mnuTree_AssignUsers.Click += new System.EventHandler(this.mnuTree_AssignUsers_Click);
            // 
            // _imlTree
            // 
            this._imlTree.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this._imlTree.ImageSize = new System.Drawing.Size(16, 16);
            this._imlTree.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // PolicyTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._tvPolicy);
            this.Name = "PolicyTreeView";
            this.Size = new System.Drawing.Size(200, 297);
            this.mnuTree.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView _tvPolicy;
        private System.Windows.Forms.ImageList _imlTree;
        private System.Windows.Forms.ContextMenuStrip mnuTree;
        private System.Windows.Forms.ToolStripMenuItem mnuTree_New;
        private System.Windows.Forms.ToolStripMenuItem mnuTree_AssignRoles;
        private System.Windows.Forms.ToolStripMenuItem mnuTree_AssignUsers;
    }
}
