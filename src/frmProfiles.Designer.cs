namespace Steam_Inventory_Scanner
{
    partial class frmProfiles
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProfiles));
            this.lstProfiles = new BrightIdeasSoftware.TreeListView();
            this.colScan = new BrightIdeasSoftware.OLVColumn();
            this.colProfileName = new BrightIdeasSoftware.OLVColumn();
            this.colSteam = new BrightIdeasSoftware.OLVColumn();
            this.colTrade = new BrightIdeasSoftware.OLVColumn();
            this.lblAccounts = new System.Windows.Forms.Label();
            this.btnAddProfile = new System.Windows.Forms.Button();
            this.btnRemoveAllProfiles = new System.Windows.Forms.Button();
            this.contextMenu_Profile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.lstProfiles)).BeginInit();
            this.contextMenu_Profile.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstProfiles
            // 
            this.lstProfiles.AllColumns.Add(this.colScan);
            this.lstProfiles.AllColumns.Add(this.colProfileName);
            this.lstProfiles.AllColumns.Add(this.colSteam);
            this.lstProfiles.AllColumns.Add(this.colTrade);
            this.lstProfiles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstProfiles.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
            this.lstProfiles.CellEditUseWholeCell = false;
            this.lstProfiles.CheckBoxes = true;
            this.lstProfiles.CheckedAspectName = "Scan";
            this.lstProfiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colScan,
            this.colProfileName,
            this.colSteam,
            this.colTrade});
            this.lstProfiles.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstProfiles.FullRowSelect = true;
            this.lstProfiles.GridLines = true;
            this.lstProfiles.HideSelection = false;
            this.lstProfiles.Location = new System.Drawing.Point(12, 34);
            this.lstProfiles.Name = "lstProfiles";
            this.lstProfiles.SelectedColumnTint = System.Drawing.Color.FromArgb(15, 192, 192, 192);
            this.lstProfiles.ShowGroups = false;
            this.lstProfiles.ShowImagesOnSubItems = true;
            this.lstProfiles.Size = new System.Drawing.Size(603, 258);
            this.lstProfiles.TabIndex = 0;
            this.lstProfiles.UseCompatibleStateImageBehavior = false;
            this.lstProfiles.View = System.Windows.Forms.View.Details;
            this.lstProfiles.VirtualMode = true;
            this.lstProfiles.ButtonClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.lstProfiles_ButtonClick);
            this.lstProfiles.CellRightClick += new System.EventHandler<BrightIdeasSoftware.CellRightClickEventArgs>(this.lstProfiles_CellRightClick);
            this.lstProfiles.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lstProfiles_ItemCheck);
            // 
            // colScan
            // 
            this.colScan.Text = "Scan";
            this.colScan.Width = 57;
            // 
            // colProfileName
            // 
            this.colProfileName.Text = "Nick";
            this.colProfileName.Width = 100;
            // 
            // colSteam
            // 
            this.colSteam.ButtonSize = new System.Drawing.Size(60, 15);
            this.colSteam.ButtonSizing = BrightIdeasSoftware.OLVColumn.ButtonSizingMode.FixedBounds;
            this.colSteam.IsButton = true;
            this.colSteam.Text = "Steam";
            // 
            // colTrade
            // 
            this.colTrade.ButtonSize = new System.Drawing.Size(60, 15);
            this.colTrade.ButtonSizing = BrightIdeasSoftware.OLVColumn.ButtonSizingMode.FixedBounds;
            this.colTrade.IsButton = true;
            this.colTrade.Text = "Trade";
            // 
            // lblAccounts
            // 
            this.lblAccounts.AutoSize = true;
            this.lblAccounts.Location = new System.Drawing.Point(12, 18);
            this.lblAccounts.Name = "lblAccounts";
            this.lblAccounts.Size = new System.Drawing.Size(61, 13);
            this.lblAccounts.TabIndex = 2;
            this.lblAccounts.Text = "Accounts : ";
            // 
            // btnAddProfile
            // 
            this.btnAddProfile.Location = new System.Drawing.Point(15, 298);
            this.btnAddProfile.Name = "btnAddProfile";
            this.btnAddProfile.Size = new System.Drawing.Size(117, 23);
            this.btnAddProfile.TabIndex = 3;
            this.btnAddProfile.Text = "Add New Profile";
            this.btnAddProfile.UseVisualStyleBackColor = true;
            this.btnAddProfile.Click += new System.EventHandler(this.btnAddProfile_Click);
            // 
            // btnRemoveAllProfiles
            // 
            this.btnRemoveAllProfiles.Location = new System.Drawing.Point(138, 298);
            this.btnRemoveAllProfiles.Name = "btnRemoveAllProfiles";
            this.btnRemoveAllProfiles.Size = new System.Drawing.Size(117, 23);
            this.btnRemoveAllProfiles.TabIndex = 4;
            this.btnRemoveAllProfiles.Text = "Remove all Profiles";
            this.btnRemoveAllProfiles.UseVisualStyleBackColor = true;
            this.btnRemoveAllProfiles.Click += new System.EventHandler(this.btnRemoveAllProfiles_Click);
            // 
            // contextMenu_Profile
            // 
            this.contextMenu_Profile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem,
            this.removeToolStripMenuItem});
            this.contextMenu_Profile.Name = "contextMenu_Profile";
            this.contextMenu_Profile.Size = new System.Drawing.Size(118, 48);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // frmProfiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 333);
            this.Controls.Add(this.btnRemoveAllProfiles);
            this.Controls.Add(this.btnAddProfile);
            this.Controls.Add(this.lblAccounts);
            this.Controls.Add(this.lstProfiles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProfiles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Profiles";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmProfiles_HelpButtonClicked);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmProfiles_FormClosed);
            this.Load += new System.EventHandler(this.frmProfiles_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lstProfiles)).EndInit();
            this.contextMenu_Profile.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private BrightIdeasSoftware.TreeListView lstProfiles;
        private System.Windows.Forms.Label lblAccounts;
        private BrightIdeasSoftware.OLVColumn colScan;
        private BrightIdeasSoftware.OLVColumn colProfileName;
        private BrightIdeasSoftware.OLVColumn colSteam;
        private System.Windows.Forms.Button btnAddProfile;
        private BrightIdeasSoftware.OLVColumn colTrade;
        private System.Windows.Forms.Button btnRemoveAllProfiles;
        private System.Windows.Forms.ContextMenuStrip contextMenu_Profile;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
    }
}
