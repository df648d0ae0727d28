namespace Steam_Inventory_Scanner
{
    partial class frmAddNewProfile
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddNewProfile));
            this.tbUserNick = new System.Windows.Forms.TextBox();
            this.tbProfileURL = new System.Windows.Forms.TextBox();
            this.tbProfileTradeURL = new System.Windows.Forms.TextBox();
            this.lblNameLabel = new System.Windows.Forms.Label();
            this.lblTradeURL = new System.Windows.Forms.Label();
            this.lblProfileURL = new System.Windows.Forms.Label();
            this.btnAddProfile = new System.Windows.Forms.Button();
            this.lblInventoryURL = new System.Windows.Forms.Label();
            this.tbInventoryURL = new System.Windows.Forms.TextBox();
            this.lblSteamID64 = new System.Windows.Forms.Label();
            this.tbSteamID64 = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblHoverForClarification = new System.Windows.Forms.Label();
            this.chkAutoComplete = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // tbUserNick
            // 
            this.tbUserNick.Location = new System.Drawing.Point(94, 22);
            this.tbUserNick.Name = "tbUserNick";
            this.tbUserNick.Size = new System.Drawing.Size(266, 20);
            this.tbUserNick.TabIndex = 1;
            this.toolTip1.SetToolTip(this.tbUserNick, "User Friendly Label that will appear within the Application to identify this Profile.\r\nRequired");
            this.tbUserNick.TextChanged += new System.EventHandler(this.tbUserNick_TextChanged);
            // 
            // tbProfileURL
            // 
            this.tbProfileURL.Location = new System.Drawing.Point(94, 48);
            this.tbProfileURL.Name = "tbProfileURL";
            this.tbProfileURL.Size = new System.Drawing.Size(266, 20);
            this.tbProfileURL.TabIndex = 2;
            this.toolTip1.SetToolTip(this.tbProfileURL, "Example:  https://steamcommunity.com/id/exampleuser/\r\nThis is the URL that opens once you click \"Open\"\r\nRequired");
            this.tbProfileURL.TextChanged += new System.EventHandler(this.tbProfileURL_TextChanged);
            // 
            // tbProfileTradeURL
            // 
            this.tbProfileTradeURL.Location = new System.Drawing.Point(94, 126);
            this.tbProfileTradeURL.Name = "tbProfileTradeURL";
            this.tbProfileTradeURL.Size = new System.Drawing.Size(266, 20);
            this.tbProfileTradeURL.TabIndex = 3;
            this.toolTip1.SetToolTip(this.tbProfileTradeURL, "This URL is Opened once you click Trade next to an Profile.\r\nNot Required.");
            // 
            // lblNameLabel
            // 
            this.lblNameLabel.AutoSize = true;
            this.lblNameLabel.Location = new System.Drawing.Point(43, 25);
            this.lblNameLabel.Name = "lblNameLabel";
            this.lblNameLabel.Size = new System.Drawing.Size(39, 13);
            this.lblNameLabel.TabIndex = 5;
            this.lblNameLabel.Text = "Label :";
            // 
            // lblTradeURL
            // 
            this.lblTradeURL.Location = new System.Drawing.Point(-54, 129);
            this.lblTradeURL.Name = "lblTradeURL";
            this.lblTradeURL.Size = new System.Drawing.Size(136, 13);
            this.lblTradeURL.TabIndex = 6;
            this.lblTradeURL.Text = "TradeURL:";
            this.lblTradeURL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProfileURL
            // 
            this.lblProfileURL.AutoSize = true;
            this.lblProfileURL.Location = new System.Drawing.Point(19, 51);
            this.lblProfileURL.Name = "lblProfileURL";
            this.lblProfileURL.Size = new System.Drawing.Size(67, 13);
            this.lblProfileURL.TabIndex = 7;
            this.lblProfileURL.Text = "Profile URL :";
            // 
            // btnAddProfile
            // 
            this.btnAddProfile.Location = new System.Drawing.Point(149, 175);
            this.btnAddProfile.Name = "btnAddProfile";
            this.btnAddProfile.Size = new System.Drawing.Size(117, 23);
            this.btnAddProfile.TabIndex = 8;
            this.btnAddProfile.Text = "Add New Profile";
            this.btnAddProfile.UseVisualStyleBackColor = true;
            this.btnAddProfile.Click += new System.EventHandler(this.btnAddProfile_Click);
            // 
            // lblInventoryURL
            // 
            this.lblInventoryURL.AutoSize = true;
            this.lblInventoryURL.Location = new System.Drawing.Point(4, 77);
            this.lblInventoryURL.Name = "lblInventoryURL";
            this.lblInventoryURL.Size = new System.Drawing.Size(82, 13);
            this.lblInventoryURL.TabIndex = 9;
            this.lblInventoryURL.Text = "Inventory URL :";
            // 
            // tbInventoryURL
            // 
            this.tbInventoryURL.Location = new System.Drawing.Point(94, 74);
            this.tbInventoryURL.Name = "tbInventoryURL";
            this.tbInventoryURL.Size = new System.Drawing.Size(266, 20);
            this.tbInventoryURL.TabIndex = 10;
            this.toolTip1.SetToolTip(this.tbInventoryURL, "Example:  https://steamcommunity.com/id/exampleuser/inventory/\r\nEither this or SteamId64 are required for Scanning. This URL is slower compared to SteamID64\r\n");
            this.tbInventoryURL.TextChanged += new System.EventHandler(this.tbInventoryURL_TextChanged);
            // 
            // lblSteamID64
            // 
            this.lblSteamID64.AutoSize = true;
            this.lblSteamID64.Location = new System.Drawing.Point(16, 103);
            this.lblSteamID64.Name = "lblSteamID64";
            this.lblSteamID64.Size = new System.Drawing.Size(66, 13);
            this.lblSteamID64.TabIndex = 15;
            this.lblSteamID64.Text = "SteamID64 :";
            // 
            // tbSteamID64
            // 
            this.tbSteamID64.Location = new System.Drawing.Point(94, 100);
            this.tbSteamID64.Name = "tbSteamID64";
            this.tbSteamID64.Size = new System.Drawing.Size(266, 20);
            this.tbSteamID64.TabIndex = 14;
            this.toolTip1.SetToolTip(this.tbSteamID64, resources.GetString("tbSteamID64.ToolTip"));
            this.tbSteamID64.TextChanged += new System.EventHandler(this.tbSteamID64_TextChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.ReshowDelay = 25;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Info :";
            // 
            // lblHoverForClarification
            // 
            this.lblHoverForClarification.AutoSize = true;
            this.lblHoverForClarification.Location = new System.Drawing.Point(132, 6);
            this.lblHoverForClarification.Name = "lblHoverForClarification";
            this.lblHoverForClarification.Size = new System.Drawing.Size(158, 13);
            this.lblHoverForClarification.TabIndex = 16;
            this.lblHoverForClarification.Text = "Hover over fields for clarification";
            // 
            // chkAutoComplete
            // 
            this.chkAutoComplete.AutoSize = true;
            this.chkAutoComplete.Location = new System.Drawing.Point(94, 152);
            this.chkAutoComplete.Name = "chkAutoComplete";
            this.chkAutoComplete.Size = new System.Drawing.Size(92, 17);
            this.chkAutoComplete.TabIndex = 17;
            this.chkAutoComplete.Text = "AutoComplete";
            this.chkAutoComplete.UseVisualStyleBackColor = true;
            // 
            // frmAddNewProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 208);
            this.Controls.Add(this.chkAutoComplete);
            this.Controls.Add(this.lblHoverForClarification);
            this.Controls.Add(this.lblSteamID64);
            this.Controls.Add(this.tbSteamID64);
            this.Controls.Add(this.tbInventoryURL);
            this.Controls.Add(this.lblInventoryURL);
            this.Controls.Add(this.btnAddProfile);
            this.Controls.Add(this.lblProfileURL);
            this.Controls.Add(this.lblTradeURL);
            this.Controls.Add(this.lblNameLabel);
            this.Controls.Add(this.tbProfileTradeURL);
            this.Controls.Add(this.tbProfileURL);
            this.Controls.Add(this.tbUserNick);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddNewProfile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add New Profile";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmAddNewProfile_HelpButtonClicked);
            this.Load += new System.EventHandler(this.frmAddNewProfile_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox tbUserNick;
        private System.Windows.Forms.TextBox tbProfileURL;
        private System.Windows.Forms.TextBox tbProfileTradeURL;
        private System.Windows.Forms.Label lblNameLabel;
        private System.Windows.Forms.Label lblTradeURL;
        private System.Windows.Forms.Label lblProfileURL;
        private System.Windows.Forms.Button btnAddProfile;
        private System.Windows.Forms.Label lblInventoryURL;
        private System.Windows.Forms.TextBox tbInventoryURL;
        private System.Windows.Forms.Label lblSteamID64;
        private System.Windows.Forms.TextBox tbSteamID64;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblHoverForClarification;
        private System.Windows.Forms.CheckBox chkAutoComplete;
    }
}
