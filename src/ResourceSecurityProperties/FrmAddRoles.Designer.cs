namespace MinoTia.Security.ResourceSecurityProperties.Forms
{
    partial class FrmAddRoles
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
            this._lblDescription = new System.Windows.Forms.Label();
            this._lblDomain = new System.Windows.Forms.Label();
            this._cboDomain = new System.Windows.Forms.ComboBox();
            this._lblAccount = new System.Windows.Forms.Label();
            this._txtAccount = new System.Windows.Forms.TextBox();
            this._chkGroup = new System.Windows.Forms.CheckBox();
            this._btnAdd = new System.Windows.Forms.Button();
            this._lstAccounts = new System.Windows.Forms.ListBox();
            this._btnOK = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // _lblDescription
            // 
            this._lblDescription.AutoSize = true;
            this._lblDescription.Location = new System.Drawing.Point(12, 12);
            this._lblDescription.Name = "_lblDescription";
            this._lblDescription.TabIndex = 0;
            // 
            // _lblDomain
            // 
            this._lblDomain.AutoSize = true;
            this._lblDomain.Location = new System.Drawing.Point(12, 40);
            this._lblDomain.Name = "_lblDomain";
            this._lblDomain.TabIndex = 1;
            this._lblDomain.Text = "Domain:";
            // 
            // _cboDomain
            // 
            this._cboDomain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._cboDomain.Location = new System.Drawing.Point(100, 37);
            this._cboDomain.Name = "_cboDomain";
            this._cboDomain.Size = new System.Drawing.Size(150, 21);
            this._cboDomain.TabIndex = 2;
            // 
            // _lblAccount
            // 
            this._lblAccount.AutoSize = true;
            this._lblAccount.Location = new System.Drawing.Point(12, 67);
            this._lblAccount.Name = "_lblAccount";
            this._lblAccount.TabIndex = 3;
            this._lblAccount.Text = "Account:";
            // 
            // _txtAccount
            // 
            this._txtAccount.Location = new System.Drawing.Point(100, 64);
            this._txtAccount.Name = "_txtAccount";
            this._txtAccount.Size = new System.Drawing.Size(150, 20);
            this._txtAccount.TabIndex = 4;
            // 
            // _chkGroup
            // 
            this._chkGroup.AutoSize = true;
            this._chkGroup.Location = new System.Drawing.Point(260, 66);
            this._chkGroup.Name = "_chkGroup";
            this._chkGroup.TabIndex = 5;
            this._chkGroup.Text = "Group";
            // 
            // _btnAdd
            // 
            this._btnAdd.Location = new System.Drawing.Point(330, 62);
            this._btnAdd.Name = "_btnAdd";
            this._btnAdd.Size = new System.Drawing.Size(75, 23);
            this._btnAdd.TabIndex = 6;
            this._btnAdd.Text = "&Add";
            this._btnAdd.Click += new System.EventHandler(this._btnAdd_Click);
            // 
            // _lstAccounts
            // 
            this._lstAccounts.DisplayMember = "Name";
            this._lstAccounts.Location = new System.Drawing.Point(12, 95);
            this._lstAccounts.Name = "_lstAccounts";
            this._lstAccounts.Size = new System.Drawing.Size(393, 150);
            this._lstAccounts.TabIndex = 7;
            // 
            // _btnOK
            // 
            this._btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOK.Location = new System.Drawing.Point(249, 260);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(75, 23);
            this._btnOK.TabIndex = 8;
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(330, 260);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(75, 23);
            this._btnCancel.TabIndex = 9;
            // 
            // FrmAddRoles
            // 
            this.AcceptButton = this._btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(417, 295);
            this.Controls.Add(this._lblDescription);
            this.Controls.Add(this._lblDomain);
            this.Controls.Add(this._cboDomain);
            this.Controls.Add(this._lblAccount);
            this.Controls.Add(this._txtAccount);
            this.Controls.Add(this._chkGroup);
            this.Controls.Add(this._btnAdd);
            this.Controls.Add(this._lstAccounts);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddRoles";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label _lblDescription;
        private System.Windows.Forms.Label _lblDomain;
        private System.Windows.Forms.ComboBox _cboDomain;
        private System.Windows.Forms.Label _lblAccount;
        private System.Windows.Forms.TextBox _txtAccount;
        private System.Windows.Forms.CheckBox _chkGroup;
        private System.Windows.Forms.Button _btnAdd;
        private System.Windows.Forms.ListBox _lstAccounts;
        private System.Windows.Forms.Button _btnOK;
        private System.Windows.Forms.Button _btnCancel;
    }
}
