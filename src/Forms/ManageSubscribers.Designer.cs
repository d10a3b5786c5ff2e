namespace MinoTia.Security.PolicyEditor.Forms
{
    partial class ManageSubscribers
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageSubscribers));
            this.label2 = new System.Windows.Forms.Label();
            this._btnCancel = new System.Windows.Forms.Button();
            this._btnNew = new System.Windows.Forms.Button();
            this._lvSubs = new System.Windows.Forms.ListView();
            this._btnRemove = new System.Windows.Forms.Button();
            this._btnSyncronize = new System.Windows.Forms.Button();
            this._btnEdit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Available subscriptions:";
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this._btnCancel.Location = new System.Drawing.Point(387, 306);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(75, 23);
            this._btnCancel.TabIndex = 4;
            this._btnCancel.Text = "&Cancel";
            this._btnCancel.UseVisualStyleBackColor = true;
            // 
            // _btnNew
            // 
            this._btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this._btnNew.Location = new System.Drawing.Point(20, 306);
            this._btnNew.Name = "_btnNew";
            this._btnNew.Size = new System.Drawing.Size(75, 23);
            this._btnNew.TabIndex = 1;
            this._btnNew.Text = "&New";
            this._btnNew.UseVisualStyleBackColor = true;
            this._btnNew.Click += new System.EventHandler(this.OnNew);
            // 
            // _lvSubs
            // 
            this._lvSubs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._lvSubs.CheckBoxes = true;
            this._lvSubs.Location = new System.Drawing.Point(10, 31);
            this._lvSubs.Name = "_lvSubs";
            this._lvSubs.Size = new System.Drawing.Size(464, 259);
            this._lvSubs.TabIndex = 0;
            this._lvSubs.UseCompatibleStateImageBehavior = false;
            this._lvSubs.View = System.Windows.Forms.View.List;
            // 
            // _btnRemove
            // 
            this._btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this._btnRemove.Location = new System.Drawing.Point(182, 306);
            this._btnRemove.Name = "_btnRemove";
            this._btnRemove.Size = new System.Drawing.Size(75, 23);
            this._btnRemove.TabIndex = 2;
            this._btnRemove.Text = "&Remove";
            this._btnRemove.UseVisualStyleBackColor = true;
            this._btnRemove.Click += new System.EventHandler(this.OnRemove);
            // 
            // _btnSyncronize
            // 
            this._btnSyncronize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this._btnSyncronize.Location = new System.Drawing.Point(289, 306);
            this._btnSyncronize.Name = "_btnSyncronize";
            this._btnSyncronize.Size = new System.Drawing.Size(75, 23);
            this._btnSyncronize.TabIndex = 3;
            this._btnSyncronize.Text = "&Synchronize";
            this._btnSyncronize.UseVisualStyleBackColor = true;
            this._btnSyncronize.Click += new System.EventHandler(this.OnSyncronize);
            // 
            // _btnEdit
            // 
            this._btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this._btnEdit.Location = new System.Drawing.Point(101, 306);
            this._btnEdit.Name = "_btnEdit";
            this._btnEdit.Size = new System.Drawing.Size(75, 23);
            this._btnEdit.TabIndex = 9;
            this._btnEdit.Text = "&Edit";
            this._btnEdit.UseVisualStyleBackColor = true;
            this._btnEdit.Click += new System.EventHandler(this.OnEdit);
            // 
            // ManageSubscribers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 343);
            this.Controls.Add(this._btnEdit);
            this.Controls.Add(this._btnSyncronize);
            this.Controls.Add(this._btnRemove);
            this.Controls.Add(this.label2);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnNew);
            this.Controls.Add(this._lvSubs);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(452, 370);
            this.Name = "ManageSubscribers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manage Subscribers";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button _btnCancel;
        private System.Windows.Forms.Button _btnNew;
        private System.Windows.Forms.ListView _lvSubs;
        private System.Windows.Forms.Button _btnRemove;
        private System.Windows.Forms.Button _btnSyncronize;
        private System.Windows.Forms.Button _btnEdit;


    }
}
