namespace MinoTia.Security.PolicyEditor
{
    partial class PolicyListView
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
            this._lstPolicy = new System.Windows.Forms.ListView();
            this.mnuList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuList_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuList_Sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuList_Properties = new System.Windows.Forms.ToolStripMenuItem();
            this._imlLarge = new System.Windows.Forms.ImageList(this.components);
            this._imlSmall = new System.Windows.Forms.ImageList(this.components);
            this.mnuList_New = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuList_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuList.SuspendLayout();
            this.SuspendLayout();
            // 
            // _lstPolicy
            // 
            this._lstPolicy.ContextMenuStrip = this.mnuList;
            this._lstPolicy.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lstPolicy.FullRowSelect = true;
            this._lstPolicy.HideSelection = false;
            this._lstPolicy.LargeImageList = this._imlLarge;
            this._lstPolicy.Location = new System.Drawing.Point(0, 0);
            this._lstPolicy.Name = "_lstPolicy";
            this._lstPolicy.ShowItemToolTips = true;
            this._lstPolicy.Size = new System.Drawing.Size(370, 297);
            this._lstPolicy.SmallImageList = this._imlSmall;
            this._lstPolicy.TabIndex = 0;
            this._lstPolicy.UseCompatibleStateImageBehavior = false;
            // 
            // mnuList
            // 
            this.mnuList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuList_Delete,
            this.mnuList_New,
            this.mnuList_Sep1,
            this.mnuList_Properties,
            this.mnuList_Refresh});
            this.mnuList.Name = "mnuList";
            this.mnuList.Size = new System.Drawing.Size(191, 120);
            this.mnuList.Opening += new System.ComponentModel.CancelEventHandler(this.mnuList_Opening);
            // 
            // mnuList_Delete
            // 
            this.mnuList_Delete.Name = "mnuList_Delete";
            this.mnuList_Delete.Size = new System.Drawing.Size(190, 22);
            this.mnuList_Delete.Text = "Delete";
            this.mnuList_Delete.Click += new System.EventHandler(this.mnuList_Delete_Click);
            // 
            // mnuList_Sep1
            // 
            this.mnuList_Sep1.Name = "mnuList_Sep1";
            this.mnuList_Sep1.Size = new System.Drawing.Size(187, 6);
            // 
            // mnuList_Properties
            // 
            this.mnuList_Properties.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mnuList_Properties.Name = "mnuList_Properties";
            this.mnuList_Properties.Size = new System.Drawing.Size(190, 22);
            this.mnuList_Properties.Text = "Properties";
            this.mnuList_Properties.Click += new System.EventHandler(this.mnuList_Properties_Click);
            // 
            // _imlLarge
            // 
            this._imlLarge.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this._imlLarge.ImageSize = new System.Drawing.Size(32, 32);
            this._imlLarge.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // _imlSmall
            // 
            this._imlSmall.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this._imlSmall.ImageSize = new System.Drawing.Size(16, 16);
            this._imlSmall.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // mnuList_New
            // 
            this.mnuList_New.Name = "mnuList_New";
            this.mnuList_New.Size = new System.Drawing.Size(190, 22);
            this.mnuList_New.Text = "New Role Definition...";
            this.mnuList_New.Click += new System.EventHandler(this.mnuList_New_Click);
            // 
            // mnuList_Refresh
            // 
            this.mnuList_Refresh.Name = "mnuList_Refresh";
            this.mnuList_Refresh.Size = new System.Drawing.Size(190, 22);
            this.mnuList_Refresh.Text = "Refresh";
            this.mnuList_Refresh.Click += new System.EventHandler(this.mnuList_Refresh_Click);
            // 
            // PolicyListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._lstPolicy);
            this.Name = "PolicyListView";
            this.Size = new System.Drawing.Size(370, 297);
            this.mnuList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView _lstPolicy;
        private System.Windows.Forms.ImageList _imlSmall;
        private System.Windows.Forms.ImageList _imlLarge;
        private System.Windows.Forms.ContextMenuStrip mnuList;
        private System.Windows.Forms.ToolStripMenuItem mnuList_Delete;
        private System.Windows.Forms.ToolStripSeparator mnuList_Sep1;
        private System.Windows.Forms.ToolStripMenuItem mnuList_Properties;
        private System.Windows.Forms.ToolStripMenuItem mnuList_New;
        private System.Windows.Forms.ToolStripMenuItem mnuList_Refresh;


    }
}
