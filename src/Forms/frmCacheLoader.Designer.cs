namespace Steam_Inventory_Scanner.Forms
{
    partial class frmCacheLoader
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCacheLoader));
            this.lblCachedScans = new System.Windows.Forms.Label();
            this.lvCachedScans = new BrightIdeasSoftware.TreeListView();
            this.olvDetails = new BrightIdeasSoftware.OLVColumn();
            this.olvLoad = new BrightIdeasSoftware.OLVColumn();
            this.olvItemCount = new BrightIdeasSoftware.OLVColumn();
            this.olvProfile = new BrightIdeasSoftware.OLVColumn();
            this.olvInventory = new BrightIdeasSoftware.OLVColumn();
            this.olvTrade = new BrightIdeasSoftware.OLVColumn();
            this.olvDate = new BrightIdeasSoftware.OLVColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenu_File = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClearCache = new System.Windows.Forms.Button();
            this.btnOpenCacheFolder = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lvCachedScans)).BeginInit();
            this.contextMenu_File.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCachedScans
            // 
            this.lblCachedScans.AutoSize = true;
            this.lblCachedScans.Location = new System.Drawing.Point(13, 9);
            this.lblCachedScans.Name = "lblCachedScans";
            this.lblCachedScans.Size = new System.Drawing.Size(83, 13);
            this.lblCachedScans.TabIndex = 1;
            this.lblCachedScans.Text = "Cached Scans :";
            // 
            // lvCachedScans
            // 
            this.lvCachedScans.AllColumns.Add(this.olvDetails);
            this.lvCachedScans.AllColumns.Add(this.olvLoad);
            this.lvCachedScans.AllColumns.Add(this.olvItemCount);
            this.lvCachedScans.AllColumns.Add(this.olvProfile);
            this.lvCachedScans.AllColumns.Add(this.olvInventory);
            this.lvCachedScans.AllColumns.Add(this.olvTrade);
            this.lvCachedScans.AllColumns.Add(this.olvDate);
            this.lvCachedScans.AllowColumnReorder = true;
            this.lvCachedScans.CellEditUseWholeCell = false;
            this.lvCachedScans.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvDetails,
            this.olvLoad,
            this.olvItemCount,
            this.olvProfile,
            this.olvInventory,
            this.olvTrade,
            this.olvDate});
            this.lvCachedScans.Cursor = System.Windows.Forms.Cursors.Default;
            this.lvCachedScans.EmptyListMsg = "";
            this.lvCachedScans.EmptyListMsgFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvCachedScans.FullRowSelect = true;
            this.lvCachedScans.GridLines = true;
            this.lvCachedScans.HideSelection = false;
            this.lvCachedScans.Location = new System.Drawing.Point(12, 25);
            this.lvCachedScans.Name = "lvCachedScans";
            this.lvCachedScans.ShowGroups = false;
            this.lvCachedScans.Size = new System.Drawing.Size(684, 367);
            this.lvCachedScans.SmallImageList = this.imageList1;
            this.lvCachedScans.TabIndex = 2;
            this.lvCachedScans.UseCompatibleStateImageBehavior = false;
            this.lvCachedScans.UseTranslucentSelection = true;
            this.lvCachedScans.View = System.Windows.Forms.View.Details;
            this.lvCachedScans.VirtualMode = true;
            this.lvCachedScans.ButtonClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.lvCachedScans_ButtonClick);
            this.lvCachedScans.CellRightClick += new System.EventHandler<BrightIdeasSoftware.CellRightClickEventArgs>(this.lvCachedScans_CellRightClick);
            // 
            // olvDetails
            // 
            this.olvDetails.MinimumWidth = 250;
            this.olvDetails.Text = "Details";
            this.olvDetails.Width = 250;
            // 
            // olvLoad
            // 
            this.olvLoad.ButtonSize = new System.Drawing.Size(60, 16);
            this.olvLoad.ButtonSizing = BrightIdeasSoftware.OLVColumn.ButtonSizingMode.FixedBounds;
            this.olvLoad.IsButton = true;
            this.olvLoad.Text = "Load";
            this.olvLoad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // olvItemCount
            // 
            this.olvItemCount.Text = "Items";
            // 
            // olvProfile
            // 
            this.olvProfile.ButtonSize = new System.Drawing.Size(60, 16);
            this.olvProfile.ButtonSizing = BrightIdeasSoftware.OLVColumn.ButtonSizingMode.FixedBounds;
            this.olvProfile.IsButton = true;
            this.olvProfile.Text = "Profile";
            // 
            // olvInventory
            // 
            this.olvInventory.ButtonSize = new System.Drawing.Size(60, 16);
            this.olvInventory.ButtonSizing = BrightIdeasSoftware.OLVColumn.ButtonSizingMode.FixedBounds;
            this.olvInventory.IsButton = true;
            this.olvInventory.Text = "Inventory";
            // 
            // olvTrade
            // 
            this.olvTrade.ButtonSize = new System.Drawing.Size(60, 16);
            this.olvTrade.ButtonSizing = BrightIdeasSoftware.OLVColumn.ButtonSizingMode.FixedBounds;
            this.olvTrade.IsButton = true;
            this.olvTrade.Text = "Trade";
            // 
            // olvDate
            // 
            this.olvDate.Text = "Date";
            this.olvDate.Width = 101;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "user.png");
            this.imageList1.Images.SetKeyName(1, "GenerateFile_16x.png");
            // 
            // contextMenu_File
            // 
            this.contextMenu_File.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.removeToolStripMenuItem});
            this.contextMenu_File.Name = "contextMenuStrip1";
            this.contextMenu_File.Size = new System.Drawing.Size(118, 70);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.renameToolStripMenuItem.Text = "Rename";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // btnClearCache
            // 
            this.btnClearCache.Location = new System.Drawing.Point(12, 398);
            this.btnClearCache.Name = "btnClearCache";
            this.btnClearCache.Size = new System.Drawing.Size(124, 23);
            this.btnClearCache.TabIndex = 3;
            this.btnClearCache.Text = "Clear Cache Folder";
            this.btnClearCache.UseVisualStyleBackColor = true;
            this.btnClearCache.Click += new System.EventHandler(this.btnClearCache_Click);
            // 
            // btnOpenCacheFolder
            // 
            this.btnOpenCacheFolder.Location = new System.Drawing.Point(142, 398);
            this.btnOpenCacheFolder.Name = "btnOpenCacheFolder";
            this.btnOpenCacheFolder.Size = new System.Drawing.Size(124, 23);
            this.btnOpenCacheFolder.TabIndex = 4;
            this.btnOpenCacheFolder.Text = "Open Cache Folder";
            this.btnOpenCacheFolder.UseVisualStyleBackColor = true;
            this.btnOpenCacheFolder.Click += new System.EventHandler(this.btnOpenCacheFolder_Click);
            // 
            // frmCacheLoader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 427);
            this.Controls.Add(this.btnOpenCacheFolder);
            this.Controls.Add(this.btnClearCache);
            this.Controls.Add(this.lvCachedScans);
            this.Controls.Add(this.lblCachedScans);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCacheLoader";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Load Cached Scan Result";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmCacheLoader_HelpButtonClicked);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCacheLoader_FormClosed);
            this.Load += new System.EventHandler(this.frmCacheLoader_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvCachedScans)).EndInit();
            this.contextMenu_File.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblCachedScans;
        private BrightIdeasSoftware.TreeListView lvCachedScans;
        private BrightIdeasSoftware.OLVColumn olvDetails;
        private BrightIdeasSoftware.OLVColumn olvDate;
        private BrightIdeasSoftware.OLVColumn olvItemCount;
        private BrightIdeasSoftware.OLVColumn olvLoad;
        private BrightIdeasSoftware.OLVColumn olvProfile;
        private BrightIdeasSoftware.OLVColumn olvInventory;
        private BrightIdeasSoftware.OLVColumn olvTrade;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip contextMenu_File;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.Button btnClearCache;
        private System.Windows.Forms.Button btnOpenCacheFolder;
    }
}
