namespace MinoTia.Security.PolicyEditor.Forms
{
    partial class DefinitionPropertiesForm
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
            this._tabs = new System.Windows.Forms.TabControl();
            this._tabGeneral = new System.Windows.Forms.TabPage();
            this._picDefinition = new System.Windows.Forms.PictureBox();
            this._lblName = new System.Windows.Forms.Label();
            this._txtName = new System.Windows.Forms.TextBox();
            this._lblDescription = new System.Windows.Forms.Label();
            this._txtDescription = new System.Windows.Forms.TextBox();
            this._tabDefinitions = new System.Windows.Forms.TabPage();
            this._lblDefinitions = new System.Windows.Forms.Label();
            this._lstDefinitions = new System.Windows.Forms.CheckedListBox();
            this._tabEntityTypes = new System.Windows.Forms.TabPage();
            this._lstEntityTypes = new System.Windows.Forms.CheckedListBox();
            this._btnOK = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this._tabs.SuspendLayout();
            this._tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._picDefinition)).BeginInit();
            this._tabDefinitions.SuspendLayout();
            this._tabEntityTypes.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tabs
            // 
            this._tabs.Controls.Add(this._tabGeneral);
            this._tabs.Controls.Add(this._tabDefinitions);
            this._tabs.Controls.Add(this._tabEntityTypes);
            this._tabs.Location = new System.Drawing.Point(12, 12);
            this._tabs.Name = "_tabs";
            this._tabs.SelectedIndex = 0;
            this._tabs.Size = new System.Drawing.Size(360, 300);
            this._tabs.TabIndex = 0;
            // 
            // _tabGeneral
            // 
            this._tabGeneral.Controls.Add(this._picDefinition);
            this._tabGeneral.Controls.Add(this._lblName);
            this._tabGeneral.Controls.Add(this._txtName);
            this._tabGeneral.Controls.Add(this._lblDescription);
            this._tabGeneral.Controls.Add(this._txtDescription);
            this._tabGeneral.Name = "_tabGeneral";
            this._tabGeneral.TabIndex = 0;
            this._tabGeneral.Text = "General";
            // 
            // _picDefinition
            // 
            this._picDefinition.Location = new System.Drawing.Point(12, 12);
            this._picDefinition.Name = "_picDefinition";
            this._picDefinition.Size = new System.Drawing.Size(32, 32);
            this._picDefinition.TabStop = false;
            // 
            // _lblName
            // 
            this._lblName.AutoSize = true;
            this._lblName.Location = new System.Drawing.Point(12, 60);
            this._lblName.Name = "_lblName";
            this._lblName.TabIndex = 0;
            // 
            // _txtName
            // 
            this._txtName.Location = new System.Drawing.Point(100, 57);
            this._txtName.Name = "_txtName";
            this._txtName.Size = new System.Drawing.Size(240, 20);
            this._txtName.TabIndex = 1;
            // 
            // _lblDescription
            // 
            this._lblDescription.AutoSize = true;
            this._lblDescription.Location = new System.Drawing.Point(12, 86);
            this._lblDescription.Name = "_lblDescription";
            this._lblDescription.TabIndex = 2;
            // 
            // _txtDescription
            // 
            this._txtDescription.Location = new System.Drawing.Point(100, 83);
            this._txtDescription.Name = "_txtDescription";
            this._txtDescription.Size = new System.Drawing.Size(240, 20);
            this._txtDescription.TabIndex = 3;
            // 
            // _tabDefinitions
            // 
            this._tabDefinitions.Controls.Add(this._lblDefinitions);
            this._tabDefinitions.Controls.Add(this._lstDefinitions);
            this._tabDefinitions.Name = "_tabDefinitions";
            this._tabDefinitions.TabIndex = 1;
            this._tabDefinitions.Text = "Definitions";
            // 
            // _lblDefinitions
            // 
            this._lblDefinitions.AutoSize = true;
            this._lblDefinitions.Location = new System.Drawing.Point(6, 9);
            this._lblDefinitions.Name = "_lblDefinitions";
            this._lblDefinitions.TabIndex = 0;
            // 
            // _lstDefinitions
            // 
            this._lstDefinitions.CheckOnClick = true;
            this._lstDefinitions.DisplayMember = "Name";
            this._lstDefinitions.Location = new System.Drawing.Point(6, 27);
            this._lstDefinitions.Name = "_lstDefinitions";
            this._lstDefinitions.Size = new System.Drawing.Size(340, 236);
            this._lstDefinitions.TabIndex = 1;
            // 
            // _tabEntityTypes
            // 
            this._tabEntityTypes.Controls.Add(this._lstEntityTypes);
            this._tabEntityTypes.Name = "_tabEntityTypes";
            this._tabEntityTypes.TabIndex = 2;
            this._tabEntityTypes.Text = "Entity Types";
            // 
            // _lstEntityTypes
            // 
            this._lstEntityTypes.CheckOnClick = true;
            this._lstEntityTypes.DisplayMember = "Name";
            this._lstEntityTypes.Location = new System.Drawing.Point(6, 9);
            this._lstEntityTypes.Name = "_lstEntityTypes";
            this._lstEntityTypes.Size = new System.Drawing.Size(340, 254);
            this._lstEntityTypes.TabIndex = 0;
            // 
            // _btnOK
            // 
            this._btnOK.Location = new System.Drawing.Point(216, 324);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(75, 23);
            this._btnOK.TabIndex = 1;
            this._btnOK.Click += new System.EventHandler(this._btnOK_Click);
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(297, 324);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(75, 23);
            this._btnCancel.TabIndex = 2;
            // 
            // DefinitionPropertiesForm
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 359);
            this.Controls.Add(this._tabs);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefinitionPropertiesForm";
            this.ShowInTaskbar = false;
            this._tabs.ResumeLayout(false);
            this._tabGeneral.ResumeLayout(false);
            this._tabGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._picDefinition)).EndInit();
            this._tabDefinitions.ResumeLayout(false);
            this._tabDefinitions.PerformLayout();
            this._tabEntityTypes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl _tabs;
        private System.Windows.Forms.TabPage _tabGeneral;
        private System.Windows.Forms.PictureBox _picDefinition;
        private System.Windows.Forms.Label _lblName;
        private System.Windows.Forms.TextBox _txtName;
        private System.Windows.Forms.Label _lblDescription;
        private System.Windows.Forms.TextBox _txtDescription;
        private System.Windows.Forms.TabPage _tabDefinitions;
        private System.Windows.Forms.Label _lblDefinitions;
        private System.Windows.Forms.CheckedListBox _lstDefinitions;
        private System.Windows.Forms.TabPage _tabEntityTypes;
        private System.Windows.Forms.CheckedListBox _lstEntityTypes;
        private System.Windows.Forms.Button _btnOK;
        private System.Windows.Forms.Button _btnCancel;
    }
}
