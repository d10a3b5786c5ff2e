namespace MinoTia.Security.PolicyEditor.Forms
{
    partial class SubscriberForm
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
            this._grpSubscription = new System.Windows.Forms.GroupBox();
            this._lblPublisherEndpoint = new System.Windows.Forms.Label();
            this._txtPublisherEndpoint = new System.Windows.Forms.TextBox();
            this._lblTopic = new System.Windows.Forms.Label();
            this._txtTopic = new System.Windows.Forms.TextBox();
            this._lblDeliveryMode = new System.Windows.Forms.Label();
            this._txtDeliveryMode = new System.Windows.Forms.TextBox();
            this._lblEndpointAddress = new System.Windows.Forms.Label();
            this._txtEndpointAddress = new System.Windows.Forms.TextBox();
            this._lblExpiresDays = new System.Windows.Forms.Label();
            this._numExpiresDays = new System.Windows.Forms.NumericUpDown();
            this._btnOK = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this._grpSubscription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numExpiresDays)).BeginInit();
            this.SuspendLayout();
            // 
            // _grpSubscription
            // 
            this._grpSubscription.Controls.Add(this._lblPublisherEndpoint);
            this._grpSubscription.Controls.Add(this._txtPublisherEndpoint);
            this._grpSubscription.Controls.Add(this._lblTopic);
            this._grpSubscription.Controls.Add(this._txtTopic);
            this._grpSubscription.Controls.Add(this._lblDeliveryMode);
            this._grpSubscription.Controls.Add(this._txtDeliveryMode);
            this._grpSubscription.Controls.Add(this._lblEndpointAddress);
            this._grpSubscription.Controls.Add(this._txtEndpointAddress);
            this._grpSubscription.Controls.Add(this._lblExpiresDays);
            this._grpSubscription.Controls.Add(this._numExpiresDays);
            this._grpSubscription.Location = new System.Drawing.Point(12, 12);
            this._grpSubscription.Name = "_grpSubscription";
            this._grpSubscription.Size = new System.Drawing.Size(450, 155);
            this._grpSubscription.TabIndex = 0;
            this._grpSubscription.TabStop = false;
            this._grpSubscription.Text = "Subscription";
            // 
            // _lblPublisherEndpoint
            // 
            this._lblPublisherEndpoint.AutoSize = true;
            this._lblPublisherEndpoint.Location = new System.Drawing.Point(9, 25);
            this._lblPublisherEndpoint.Name = "_lblPublisherEndpoint";
            this._lblPublisherEndpoint.TabIndex = 0;
            this._lblPublisherEndpoint.Text = "Publisher endpoint:";
            // 
            // _txtPublisherEndpoint
            // 
            this._txtPublisherEndpoint.Location = new System.Drawing.Point(120, 22);
            this._txtPublisherEndpoint.Name = "_txtPublisherEndpoint";
            this._txtPublisherEndpoint.Size = new System.Drawing.Size(320, 20);
            this._txtPublisherEndpoint.TabIndex = 1;
            // 
            // _lblTopic
            // 
            this._lblTopic.AutoSize = true;
            this._lblTopic.Location = new System.Drawing.Point(9, 51);
            this._lblTopic.Name = "_lblTopic";
            this._lblTopic.TabIndex = 2;
            this._lblTopic.Text = "Topic:";
            // 
            // _txtTopic
            // 
            this._txtTopic.Location = new System.Drawing.Point(120, 48);
            this._txtTopic.Name = "_txtTopic";
            this._txtTopic.Size = new System.Drawing.Size(320, 20);
            this._txtTopic.TabIndex = 3;
            // 
            // _lblDeliveryMode
            // 
            this._lblDeliveryMode.AutoSize = true;
            this._lblDeliveryMode.Location = new System.Drawing.Point(9, 77);
            this._lblDeliveryMode.Name = "_lblDeliveryMode";
            this._lblDeliveryMode.TabIndex = 4;
            this._lblDeliveryMode.Text = "Delivery mode:";
            // 
            // _txtDeliveryMode
            // 
            this._txtDeliveryMode.Location = new System.Drawing.Point(120, 74);
            this._txtDeliveryMode.Name = "_txtDeliveryMode";
            this._txtDeliveryMode.Size = new System.Drawing.Size(320, 20);
            this._txtDeliveryMode.TabIndex = 5;
            // 
            // _lblEndpointAddress
            // 
            this._lblEndpointAddress.AutoSize = true;
            this._lblEndpointAddress.Location = new System.Drawing.Point(9, 103);
            this._lblEndpointAddress.Name = "_lblEndpointAddress";
            this._lblEndpointAddress.TabIndex = 6;
            this._lblEndpointAddress.Text = "Subscriber endpoint:";
            // 
            // _txtEndpointAddress
            // 
            this._txtEndpointAddress.Location = new System.Drawing.Point(120, 100);
            this._txtEndpointAddress.Name = "_txtEndpointAddress";
            this._txtEndpointAddress.Size = new System.Drawing.Size(320, 20);
            this._txtEndpointAddress.TabIndex = 7;
            // 
            // _lblExpiresDays
            // 
            this._lblExpiresDays.AutoSize = true;
            this._lblExpiresDays.Location = new System.Drawing.Point(9, 129);
            this._lblExpiresDays.Name = "_lblExpiresDays";
            this._lblExpiresDays.TabIndex = 8;
            this._lblExpiresDays.Text = "Expires in (days):";
            // 
            // _numExpiresDays
            // 
            this._numExpiresDays.Location = new System.Drawing.Point(120, 126);
            this._numExpiresDays.Maximum = new decimal(new int[] {
            3650,
            0,
            0,
            0});
            this._numExpiresDays.Name = "_numExpiresDays";
            this._numExpiresDays.Size = new System.Drawing.Size(70, 20);
            this._numExpiresDays.TabIndex = 9;
            // 
            // _btnOK
            // 
            this._btnOK.Location = new System.Drawing.Point(306, 180);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(75, 23);
            this._btnOK.TabIndex = 1;
            this._btnOK.Text = "&OK";
            this._btnOK.Click += new System.EventHandler(this._btnOK_Click);
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(387, 180);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(75, 23);
            this._btnCancel.TabIndex = 2;
            this._btnCancel.Text = "&Cancel";
            // 
            // SubscriberForm
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(474, 215);
            this.Controls.Add(this._grpSubscription);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SubscriberForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this._grpSubscription.ResumeLayout(false);
            this._grpSubscription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numExpiresDays)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox _grpSubscription;
        private System.Windows.Forms.Label _lblPublisherEndpoint;
        private System.Windows.Forms.TextBox _txtPublisherEndpoint;
        private System.Windows.Forms.Label _lblTopic;
        private System.Windows.Forms.TextBox _txtTopic;
        private System.Windows.Forms.Label _lblDeliveryMode;
        private System.Windows.Forms.TextBox _txtDeliveryMode;
        private System.Windows.Forms.Label _lblEndpointAddress;
        private System.Windows.Forms.TextBox _txtEndpointAddress;
        private System.Windows.Forms.Label _lblExpiresDays;
        private System.Windows.Forms.NumericUpDown _numExpiresDays;
        private System.Windows.Forms.Button _btnOK;
        private System.Windows.Forms.Button _btnCancel;
    }
}
