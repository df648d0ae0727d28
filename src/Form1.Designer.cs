namespace Steam_Inventory_Scanner
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Steam_Inventory_Scanner.Form1));
            this.btnScan = new System.Windows.Forms.Button();
            this.btnProfiles = new System.Windows.Forms.Button();
            this.tlvData = new BrightIdeasSoftware.TreeListView();
            this.ProfileName = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvTotal = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvTradeBtn = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvSteamTradeExchange = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.olvSteamProfile = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.lblSearch = new System.Windows.Forms.Label();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.cbFilterTradingCards = new System.Windows.Forms.CheckBox();
            this.cbFilterEmoticons = new System.Windows.Forms.CheckBox();
            this.cbFilterBackgrounds = new System.Windows.Forms.CheckBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scanFromURLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scanFromFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cacheToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hTMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sessionLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.globalSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generateLanguageSampleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.srpskiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dEBUGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportOutputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tXTMinimalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tXTDetailedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tXTVerboseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hTMLToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.allToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serializeSampleFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testUpdateFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLoadCachedData = new System.Windows.Forms.Button();
            this.cbFilterBoosterPacks = new System.Windows.Forms.CheckBox();
            this.lblShow = new System.Windows.Forms.Label();
            this.btnSaveCachedCopy = new System.Windows.Forms.Button();
            this.cbFilterChatEffects = new System.Windows.Forms.CheckBox();
            this.cbFilterSticker = new System.Windows.Forms.CheckBox();
            this.cbItemRarity = new System.Windows.Forms.ComboBox();
            this.lnkProfile = new System.Windows.Forms.LinkLabel();
            this.lnkInventory = new System.Windows.Forms.LinkLabel();
            this.grpSteamLinks = new System.Windows.Forms.GroupBox();
            this.lnkDiscussions = new System.Windows.Forms.LinkLabel();
            this.lnkMarket = new System.Windows.Forms.LinkLabel();
            this.lnkSteam = new System.Windows.Forms.LinkLabel();
            this.grpUserLinks = new System.Windows.Forms.GroupBox();
            this.backgroundScannerWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.tlvData)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.grpSteamLinks.SuspendLayout();
            this.grpUserLinks.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnProfiles
            // 
            this.btnProfiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProfiles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProfiles.Location = new System.Drawing.Point(658, 59);
            this.btnProfiles.Name = "btnProfiles";
            this.btnProfiles.Size = new System.Drawing.Size(75, 23);
            this.btnProfiles.TabIndex = 1;
            this.btnProfiles.Text = "Profiles";
            this.btnProfiles.UseVisualStyleBackColor = true;
            this.btnProfiles.Click += new System.EventHandler(this.btnProfiles_Click);
            // 
            // tlvData
            // 
            this.tlvData.AllColumns.Add(this.ProfileName);
            this.tlvData.AllColumns.Add(this.olvTotal);
            this.tlvData.AllColumns.Add(this.olvSteamProfile);
            this.tlvData.AllColumns.Add(this.olvTradeBtn);
            this.tlvData.AllColumns.Add(this.olvSteamTradeExchange);
            this.tlvData.AllowColumnReorder = true;
            this.tlvData.AlternateRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.tlvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tlvData.CellEditUseWholeCell = false;
            this.tlvData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ProfileName,
            this.olvTotal,
            this.olvSteamProfile,
            this.olvTradeBtn,
            this.olvSteamTradeExchange});
            this.tlvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlvData.EmptyListMsg = "No Data to Show";
            this.tlvData.EmptyListMsgFont = new System.Drawing.Font("Microsoft Tai Le", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlvData.FullRowSelect = true;
            this.tlvData.GridLines = true;
            this.tlvData.HideSelection = false;
            this.tlvData.Location = new System.Drawing.Point(12, 30);
            this.tlvData.Name = "tlvData";
            this.tlvData.OverlayText.Text = "";
            this.tlvData.ShowCommandMenuOnRightClick = true;
            this.tlvData.ShowFilterMenuOnRightClick = false;
            this.tlvData.ShowGroups = false;
            this.tlvData.Size = new System.Drawing.Size(640, 297);
            this.tlvData.SmallImageList = this.imageList1;
            this.tlvData.TabIndex = 8;
            this.tlvData.UseCompatibleStateImageBehavior = false;
            this.tlvData.UseFiltering = true;
            this.tlvData.UseTranslucentSelection = true;
            this.tlvData.View = System.Windows.Forms.View.Details;
            this.tlvData.VirtualMode = true;
            this.tlvData.ButtonClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.tlvData_ButtonClick);
            this.tlvData.ColumnReordered += new System.Windows.Forms.ColumnReorderedEventHandler(this.tlvData_ColumnReordered);
            this.tlvData.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.tlvData_ColumnWidthChanged);
            this.tlvData.ItemActivate += new System.EventHandler(this.tlvData_ItemActivate);
            // 
            // ProfileName
            // 
            this.ProfileName.AspectName = "";
            this.ProfileName.Text = "Profile";
            this.ProfileName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ProfileName.Width = 250;
            // 
            // olvTotal
            // 
            this.olvTotal.Text = "Total";
            this.olvTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvTotal.Width = 40;
            // 
            // olvSteamProfile
            // 
            this.olvSteamProfile.ButtonSize = new System.Drawing.Size(60, 15);
            this.olvSteamProfile.ButtonSizing = BrightIdeasSoftware.OLVColumn.ButtonSizingMode.FixedBounds;
            this.olvSteamProfile.IsButton = true;
            this.olvSteamProfile.Text = "Steam";
            this.olvSteamProfile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // olvTradeBtn
            // 
            this.olvTradeBtn.ButtonSize = new System.Drawing.Size(60, 15);
            this.olvTradeBtn.ButtonSizing = BrightIdeasSoftware.OLVColumn.ButtonSizingMode.FixedBounds;
            this.olvTradeBtn.IsButton = true;
            this.olvTradeBtn.Text = "Trade";
            this.olvTradeBtn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // olvSteamTradeExchange
            // 
            this.olvSteamTradeExchange.ButtonSize = new System.Drawing.Size(60, 15);
            this.olvSteamTradeExchange.ButtonSizing = BrightIdeasSoftware.OLVColumn.ButtonSizingMode.FixedBounds;
            this.olvSteamTradeExchange.IsButton = true;
            this.olvSteamTradeExchange.Text = "SCE";
            this.olvSteamTradeExchange.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "User");
            this.imageList1.Images.SetKeyName(1, "Card");
            this.imageList1.Images.SetKeyName(2, "Game");
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(12, 336);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(47, 13);
            this.lblSearch.TabIndex = 9;
            this.lblSearch.Text = "Search :";
            // 
            // tbSearch
            // 
            this.tbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbSearch.Location = new System.Drawing.Point(65, 333);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(459, 20);
            this.tbSearch.TabIndex = 10;
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            // 
            // cbFilterTradingCards
            // 
            this.cbFilterTradingCards.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbFilterTradingCards.AutoSize = true;
            this.cbFilterTradingCards.Location = new System.Drawing.Point(65, 359);
            this.cbFilterTradingCards.Name = "cbFilterTradingCards";
            this.cbFilterTradingCards.Size = new System.Drawing.Size(92, 17);
            this.cbFilterTradingCards.TabIndex = 11;
            this.cbFilterTradingCards.Text = "Trading Cards";
            this.cbFilterTradingCards.UseVisualStyleBackColor = true;
            this.cbFilterTradingCards.CheckedChanged += new System.EventHandler(this.cbFilterTradingCards_CheckedChanged);
            // 
            // cbFilterEmoticons
            // 
            this.cbFilterEmoticons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbFilterEmoticons.AutoSize = true;
            this.cbFilterEmoticons.Location = new System.Drawing.Point(163, 359);
            this.cbFilterEmoticons.Name = "cbFilterEmoticons";
            this.cbFilterEmoticons.Size = new System.Drawing.Size(75, 17);
            this.cbFilterEmoticons.TabIndex = 12;
            this.cbFilterEmoticons.Text = "Emoticons";
            this.cbFilterEmoticons.UseVisualStyleBackColor = true;
            this.cbFilterEmoticons.CheckedChanged += new System.EventHandler(this.cbFilterEmoticons_CheckedChanged);
            // 
            // cbFilterBackgrounds
            // 
            this.cbFilterBackgrounds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbFilterBackgrounds.AutoSize = true;
            this.cbFilterBackgrounds.Location = new System.Drawing.Point(244, 359);
            this.cbFilterBackgrounds.Name = "cbFilterBackgrounds";
            this.cbFilterBackgrounds.Size = new System.Drawing.Size(89, 17);
            this.cbFilterBackgrounds.TabIndex = 13;
            this.cbFilterBackgrounds.Text = "Backgrounds";
            this.cbFilterBackgrounds.UseVisualStyleBackColor = true;
            this.cbFilterBackgrounds.CheckedChanged += new System.EventHandler(this.cbFilterBackgrounds_CheckedChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.dEBUGToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(743, 24);
            this.menuStrip1.TabIndex = 14;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.scanToolStripMenuItem,
            this.scanFromURLToolStripMenuItem,
            this.scanFromFileToolStripMenuItem,
            this.cacheToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.sessionLogsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // scanToolStripMenuItem
            // 
            this.scanToolStripMenuItem.Image = global::Steam_Inventory_Scanner.Properties.Resources.LinkBug_16x;
            this.scanToolStripMenuItem.Name = "scanToolStripMenuItem";
            this.scanToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.scanToolStripMenuItem.Text = "Scan";
            this.scanToolStripMenuItem.Click += new System.EventHandler(this.scanToolStripMenuItem_Click);
            // 
            // scanFromURLToolStripMenuItem
            // 
            this.scanFromURLToolStripMenuItem.Image = global::Steam_Inventory_Scanner.Properties.Resources.OpenLink_16x;
            this.scanFromURLToolStripMenuItem.Name = "scanFromURLToolStripMenuItem";
            this.scanFromURLToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.scanFromURLToolStripMenuItem.Text = "Scan URL(s)";
            this.scanFromURLToolStripMenuItem.Click += new System.EventHandler(this.scanFromURLToolStripMenuItem_Click);
            // 
            // scanFromFileToolStripMenuItem
            // 
            this.scanFromFileToolStripMenuItem.Image = global::Steam_Inventory_Scanner.Properties.Resources.OpenFile_16x;
            this.scanFromFileToolStripMenuItem.Name = "scanFromFileToolStripMenuItem";
            this.scanFromFileToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.scanFromFileToolStripMenuItem.Text = "Scan File";
            this.scanFromFileToolStripMenuItem.Click += new System.EventHandler(this.scanFromFileToolStripMenuItem_Click);
            // 
            // cacheToolStripMenuItem
            // 
            this.cacheToolStripMenuItem.Image = global::Steam_Inventory_Scanner.Properties.Resources.CacheRefresh_16x;
            this.cacheToolStripMenuItem.Name = "cacheToolStripMenuItem";
            this.cacheToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.cacheToolStripMenuItem.Text = "Cache";
            this.cacheToolStripMenuItem.Click += new System.EventHandler(this.cacheToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textFileToolStripMenuItem,
            this.hTMLToolStripMenuItem});
            this.exportToolStripMenuItem.Image = global::Steam_Inventory_Scanner.Properties.Resources.ExportScript_16x;
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.exportToolStripMenuItem.Text = "Export";
            // 
            // textFileToolStripMenuItem
            // 
            this.textFileToolStripMenuItem.Image = global::Steam_Inventory_Scanner.Properties.Resources.TextBlock_16x;
            this.textFileToolStripMenuItem.Name = "textFileToolStripMenuItem";
            this.textFileToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.textFileToolStripMenuItem.Text = "Text File";
            this.textFileToolStripMenuItem.Click += new System.EventHandler(this.textFileToolStripMenuItem_Click);
            // 
            // hTMLToolStripMenuItem
            // 
            this.hTMLToolStripMenuItem.Image = global::Steam_Inventory_Scanner.Properties.Resources.HTMLEndTag_16x;
            this.hTMLToolStripMenuItem.Name = "hTMLToolStripMenuItem";
            this.hTMLToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.hTMLToolStripMenuItem.Text = "HTML";
            this.hTMLToolStripMenuItem.Click += new System.EventHandler(this.hTMLToolStripMenuItem_Click);
            // 
            // sessionLogsToolStripMenuItem
            // 
            this.sessionLogsToolStripMenuItem.Image = global::Steam_Inventory_Scanner.Properties.Resources.LogProperty_16x;
            this.sessionLogsToolStripMenuItem.Name = "sessionLogsToolStripMenuItem";
            this.sessionLogsToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.sessionLogsToolStripMenuItem.Text = "Session Logs";
            this.sessionLogsToolStripMenuItem.Click += new System.EventHandler(this.sessionLogsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = global::Steam_Inventory_Scanner.Properties.Resources.CloseSolution_16x;
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.globalSettingsToolStripMenuItem,
            this.profilesToolStripMenuItem,
            this.languageToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // globalSettingsToolStripMenuItem
            // 
            this.globalSettingsToolStripMenuItem.Image = global::Steam_Inventory_Scanner.Properties.Resources.Settings_16x;
            this.globalSettingsToolStripMenuItem.Name = "globalSettingsToolStripMenuItem";
            this.globalSettingsToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.globalSettingsToolStripMenuItem.Text = "Global Settings";
            this.globalSettingsToolStripMenuItem.Click += new System.EventHandler(this.globalSettingsToolStripMenuItem_Click);
            // 
            // profilesToolStripMenuItem
            // 
            this.profilesToolStripMenuItem.Image = global::Steam_Inventory_Scanner.Properties.Resources.UserCode_16x;
            this.profilesToolStripMenuItem.Name = "profilesToolStripMenuItem";
            this.profilesToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.profilesToolStripMenuItem.Text = "Profiles";
            this.profilesToolStripMenuItem.Click += new System.EventHandler(this.profilesToolStripMenuItem_Click);
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.generateLanguageSampleToolStripMenuItem,
            this.toolStripSeparator1,
            this.englishToolStripMenuItem,
            this.srpskiToolStripMenuItem,
            this.toolStripSeparator4});
            this.languageToolStripMenuItem.Image = global::Steam_Inventory_Scanner.Properties.Resources.Localize_16x;
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.languageToolStripMenuItem.Text = "Language";
            // 
            // generateLanguageSampleToolStripMenuItem
            // 
            this.generateLanguageSampleToolStripMenuItem.Image = global::Steam_Inventory_Scanner.Properties.Resources.GenerateFile_16x;
            this.generateLanguageSampleToolStripMenuItem.Name = "generateLanguageSampleToolStripMenuItem";
            this.generateLanguageSampleToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.generateLanguageSampleToolStripMenuItem.Text = "Generate Language Sample";
            this.generateLanguageSampleToolStripMenuItem.Click += new System.EventHandler(this.generateLanguageSampleToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(215, 6);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // srpskiToolStripMenuItem
            // 
            this.srpskiToolStripMenuItem.Name = "srpskiToolStripMenuItem";
            this.srpskiToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.srpskiToolStripMenuItem.Text = "Srpski";
            this.srpskiToolStripMenuItem.Click += new System.EventHandler(this.srpskiToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(215, 6);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkForUpdatesToolStripMenuItem,
            this.manualToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Image = global::Steam_Inventory_Scanner.Properties.Resources.WebDestination_16x;
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for Updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // manualToolStripMenuItem
            // 
            this.manualToolStripMenuItem.Image = global::Steam_Inventory_Scanner.Properties.Resources.HelpApplication_16x;
            this.manualToolStripMenuItem.Name = "manualToolStripMenuItem";
            this.manualToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.manualToolStripMenuItem.Text = "Manual";
            this.manualToolStripMenuItem.Click += new System.EventHandler(this.manualToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Image = global::Steam_Inventory_Scanner.Properties.Resources.Application_16x;
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // dEBUGToolStripMenuItem
            // 
            this.dEBUGToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportOutputToolStripMenuItem,
            this.updatesToolStripMenuItem});
            this.dEBUGToolStripMenuItem.Name = "dEBUGToolStripMenuItem";
            this.dEBUGToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.dEBUGToolStripMenuItem.Text = "DEBUG";
            this.dEBUGToolStripMenuItem.Visible = false;
            // 
            // exportOutputToolStripMenuItem
            // 
            this.exportOutputToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tXTMinimalToolStripMenuItem,
            this.tXTDetailedToolStripMenuItem,
            this.tXTVerboseToolStripMenuItem,
            this.hTMLToolStripMenuItem1,
            this.allToolStripMenuItem});
            this.exportOutputToolStripMenuItem.Name = "exportOutputToolStripMenuItem";
            this.exportOutputToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.exportOutputToolStripMenuItem.Text = "Export Output";
            // 
            // tXTMinimalToolStripMenuItem
            // 
            this.tXTMinimalToolStripMenuItem.Name = "tXTMinimalToolStripMenuItem";
            this.tXTMinimalToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.tXTMinimalToolStripMenuItem.Text = "TXT Minimal";
            this.tXTMinimalToolStripMenuItem.Click += new System.EventHandler(this.tXTMinimalToolStripMenuItem_Click);
            // 
            // tXTDetailedToolStripMenuItem
            // 
            this.tXTDetailedToolStripMenuItem.Name = "tXTDetailedToolStripMenuItem";
            this.tXTDetailedToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.tXTDetailedToolStripMenuItem.Text = "TXT Detailed";
            this.tXTDetailedToolStripMenuItem.Click += new System.EventHandler(this.tXTDetailedToolStripMenuItem_Click);
            // 
            // tXTVerboseToolStripMenuItem
            // 
            this.tXTVerboseToolStripMenuItem.Name = "tXTVerboseToolStripMenuItem";
            this.tXTVerboseToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.tXTVerboseToolStripMenuItem.Text = "TXT Verbose";
            this.tXTVerboseToolStripMenuItem.Click += new System.EventHandler(this.tXTVerboseToolStripMenuItem_Click);
            // 
            // hTMLToolStripMenuItem1
            // 
            this.hTMLToolStripMenuItem1.Name = "hTMLToolStripMenuItem1";
            this.hTMLToolStripMenuItem1.Size = new System.Drawing.Size(140, 22);
            this.hTMLToolStripMenuItem1.Text = "HTML";
            this.hTMLToolStripMenuItem1.Click += new System.EventHandler(this.hTMLToolStripMenuItem1_Click);
            // 
            // allToolStripMenuItem
            // 
            this.allToolStripMenuItem.Name = "allToolStripMenuItem";
            this.allToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.allToolStripMenuItem.Text = "All";
            this.allToolStripMenuItem.Click += new System.EventHandler(this.allToolStripMenuItem_Click);
            // 
            // updatesToolStripMenuItem
            // 
            this.updatesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serializeSampleFileToolStripMenuItem,
            this.testUpdateFileToolStripMenuItem});
            this.updatesToolStripMenuItem.Name = "updatesToolStripMenuItem";
            this.updatesToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.updatesToolStripMenuItem.Text = "Updates";
            // 
            // serializeSampleFileToolStripMenuItem
            // 
            this.serializeSampleFileToolStripMenuItem.Name = "serializeSampleFileToolStripMenuItem";
            this.serializeSampleFileToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.serializeSampleFileToolStripMenuItem.Text = "Serialize Sample File";
            this.serializeSampleFileToolStripMenuItem.Click += new System.EventHandler(this.serializeSampleFileToolStripMenuItem_Click);
            // 
            // testUpdateFileToolStripMenuItem
            // 
            this.testUpdateFileToolStripMenuItem.Name = "testUpdateFileToolStripMenuItem";
            this.testUpdateFileToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.testUpdateFileToolStripMenuItem.Text = "Test Update File";
            this.testUpdateFileToolStripMenuItem.Click += new System.EventHandler(this.testUpdateFileToolStripMenuItem_Click);
            // 
            // btnLoadCachedData
            // 
            this.btnLoadCachedData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadCachedData.Location = new System.Drawing.Point(658, 99);
            this.btnLoadCachedData.Name = "btnLoadCachedData";
            this.btnLoadCachedData.Size = new System.Drawing.Size(75, 23);
            this.btnLoadCachedData.TabIndex = 15;
            this.btnLoadCachedData.Text = "Cache";
            this.btnLoadCachedData.UseVisualStyleBackColor = true;
            this.btnLoadCachedData.Click += new System.EventHandler(this.btnLoadCachedData_Click);
            // 
            // cbFilterBoosterPacks
            // 
            this.cbFilterBoosterPacks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbFilterBoosterPacks.AutoSize = true;
            this.cbFilterBoosterPacks.Location = new System.Drawing.Point(339, 359);
            this.cbFilterBoosterPacks.Name = "cbFilterBoosterPacks";
            this.cbFilterBoosterPacks.Size = new System.Drawing.Size(95, 17);
            this.cbFilterBoosterPacks.TabIndex = 16;
            this.cbFilterBoosterPacks.Text = "Booster Packs";
            this.cbFilterBoosterPacks.UseVisualStyleBackColor = true;
            this.cbFilterBoosterPacks.CheckedChanged += new System.EventHandler(this.cbFilterBoosterPacks_CheckedChanged);
            // 
            // lblShow
            // 
            this.lblShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblShow.AutoSize = true;
            this.lblShow.Location = new System.Drawing.Point(12, 359);
            this.lblShow.Name = "lblShow";
            this.lblShow.Size = new System.Drawing.Size(40, 13);
            this.lblShow.TabIndex = 17;
            this.lblShow.Text = "Show :";
            // 
            // btnSaveCachedCopy
            // 
            this.btnSaveCachedCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveCachedCopy.Location = new System.Drawing.Point(658, 128);
            this.btnSaveCachedCopy.Name = "btnSaveCachedCopy";
            this.btnSaveCachedCopy.Size = new System.Drawing.Size(75, 23);
            this.btnSaveCachedCopy.TabIndex = 18;
            this.btnSaveCachedCopy.Text = "Save";
            this.btnSaveCachedCopy.UseVisualStyleBackColor = true;
            this.btnSaveCachedCopy.Click += new System.EventHandler(this.btnSaveCachedCopy_Click);
            // 
            // cbFilterChatEffects
            // 
            this.cbFilterChatEffects.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbFilterChatEffects.AutoSize = true;
            this.cbFilterChatEffects.Location = new System.Drawing.Point(440, 359);
            this.cbFilterChatEffects.Name = "cbFilterChatEffects";
            this.cbFilterChatEffects.Size = new System.Drawing.Size(84, 17);
            this.cbFilterChatEffects.TabIndex = 19;
            this.cbFilterChatEffects.Text = "Chat Effects";
            this.cbFilterChatEffects.UseVisualStyleBackColor = true;
            this.cbFilterChatEffects.CheckedChanged += new System.EventHandler(this.cbFilterChatEffects_CheckedChanged);
            // 
            // cbFilterSticker
            // 
            this.cbFilterSticker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbFilterSticker.AutoSize = true;
            this.cbFilterSticker.Location = new System.Drawing.Point(530, 359);
            this.cbFilterSticker.Name = "cbFilterSticker";
            this.cbFilterSticker.Size = new System.Drawing.Size(64, 17);
            this.cbFilterSticker.TabIndex = 20;
            this.cbFilterSticker.Text = "Stickers";
            this.cbFilterSticker.UseVisualStyleBackColor = true;
            this.cbFilterSticker.CheckedChanged += new System.EventHandler(this.cbFilterSticker_CheckedChanged);
            // 
            // cbItemRarity
            // 
            this.cbItemRarity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbItemRarity.FormattingEnabled = true;
            this.cbItemRarity.Items.AddRange(new object[] {
            "All",
            "Common",
            "Uncommon",
            "Rare",
            "Epic",
            "Legendary",
            "Holiday"});
            this.cbItemRarity.Location = new System.Drawing.Point(530, 333);
            this.cbItemRarity.Name = "cbItemRarity";
            this.cbItemRarity.Size = new System.Drawing.Size(122, 21);
            this.cbItemRarity.TabIndex = 21;
            this.cbItemRarity.Text = "Rarity";
            this.cbItemRarity.SelectedIndexChanged += new System.EventHandler(this.cbItemRarity_SelectedIndexChanged);
            // 
            // btnScan
            // 
            this.btnScan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScan.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnScan.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnScan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnScan.Location = new System.Drawing.Point(658, 30);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(75, 23);
            this.btnScan.TabIndex = 0;
            this.btnScan.Text = "Scan";
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // lnkProfile
            // 
            this.lnkProfile.AutoSize = true;
            this.lnkProfile.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkProfile.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkProfile.Location = new System.Drawing.Point(6, 16);
            this.lnkProfile.Name = "lnkProfile";
            this.lnkProfile.Size = new System.Drawing.Size(49, 13);
            this.lnkProfile.TabIndex = 22;
            this.lnkProfile.TabStop = true;
            this.lnkProfile.Text = "Profile";
            this.lnkProfile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkProfile_LinkClicked);
            // 
            // lnkInventory
            // 
            this.lnkInventory.AutoSize = true;
            this.lnkInventory.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkInventory.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkInventory.Location = new System.Drawing.Point(6, 34);
            this.lnkInventory.Name = "lnkInventory";
            this.lnkInventory.Size = new System.Drawing.Size(61, 13);
            this.lnkInventory.TabIndex = 23;
            this.lnkInventory.TabStop = true;
            this.lnkInventory.Text = "Inventory";
            this.lnkInventory.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkInventory_LinkClicked);
            // 
            // grpSteamLinks
            // 
            this.grpSteamLinks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpSteamLinks.Controls.Add(this.lnkDiscussions);
            this.grpSteamLinks.Controls.Add(this.lnkMarket);
            this.grpSteamLinks.Controls.Add(this.lnkSteam);
            this.grpSteamLinks.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.grpSteamLinks.Location = new System.Drawing.Point(658, 193);
            this.grpSteamLinks.Name = "grpSteamLinks";
            this.grpSteamLinks.Size = new System.Drawing.Size(85, 76);
            this.grpSteamLinks.TabIndex = 24;
            this.grpSteamLinks.TabStop = false;
            this.grpSteamLinks.Text = "Steam";
            // 
            // lnkDiscussions
            // 
            this.lnkDiscussions.AutoSize = true;
            this.lnkDiscussions.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkDiscussions.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkDiscussions.Location = new System.Drawing.Point(6, 53);
            this.lnkDiscussions.Name = "lnkDiscussions";
            this.lnkDiscussions.Size = new System.Drawing.Size(73, 13);
            this.lnkDiscussions.TabIndex = 26;
            this.lnkDiscussions.TabStop = true;
            this.lnkDiscussions.Text = "Discussions";
            this.lnkDiscussions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDiscussions_LinkClicked);
            // 
            // lnkMarket
            // 
            this.lnkMarket.AutoSize = true;
            this.lnkMarket.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkMarket.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkMarket.Location = new System.Drawing.Point(6, 35);
            this.lnkMarket.Name = "lnkMarket";
            this.lnkMarket.Size = new System.Drawing.Size(43, 13);
            this.lnkMarket.TabIndex = 25;
            this.lnkMarket.TabStop = true;
            this.lnkMarket.Text = "Market";
            this.lnkMarket.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMarket_LinkClicked);
            // 
            // lnkSteam
            // 
            this.lnkSteam.AutoSize = true;
            this.lnkSteam.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkSteam.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkSteam.Location = new System.Drawing.Point(6, 16);
            this.lnkSteam.Name = "lnkSteam";
            this.lnkSteam.Size = new System.Drawing.Size(37, 13);
            this.lnkSteam.TabIndex = 24;
            this.lnkSteam.TabStop = true;
            this.lnkSteam.Text = "Store";
            this.lnkSteam.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSteam_LinkClicked);
            // 
            // grpUserLinks
            // 
            this.grpUserLinks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpUserLinks.Controls.Add(this.lnkProfile);
            this.grpUserLinks.Controls.Add(this.lnkInventory);
            this.grpUserLinks.Location = new System.Drawing.Point(658, 275);
            this.grpUserLinks.Name = "grpUserLinks";
            this.grpUserLinks.Size = new System.Drawing.Size(85, 58);
            this.grpUserLinks.TabIndex = 25;
            this.grpUserLinks.TabStop = false;
            this.grpUserLinks.Text = "User";
            // 
            // backgroundScannerWorker
            // 
            this.backgroundScannerWorker.WorkerReportsProgress = true;
            this.backgroundScannerWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundScannerWorker_DoWork);
            this.backgroundScannerWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundScannerWorker_RunWorkerCompleted);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(743, 386);
            this.Controls.Add(this.grpUserLinks);
            this.Controls.Add(this.grpSteamLinks);
            this.Controls.Add(this.cbItemRarity);
            this.Controls.Add(this.cbFilterSticker);
            this.Controls.Add(this.cbFilterChatEffects);
            this.Controls.Add(this.btnSaveCachedCopy);
            this.Controls.Add(this.cbFilterBoosterPacks);
            this.Controls.Add(this.cbFilterTradingCards);
            this.Controls.Add(this.lblShow);
            this.Controls.Add(this.cbFilterEmoticons);
            this.Controls.Add(this.btnLoadCachedData);
            this.Controls.Add(this.cbFilterBackgrounds);
            this.Controls.Add(this.tbSearch);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.tlvData);
            this.Controls.Add(this.btnProfiles);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.menuStrip1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(759, 425);
            this.Name = "Form1";
            this.Text = "Steam Inventory Scanner Beta";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.Form1_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tlvData)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.grpSteamLinks.ResumeLayout(false);
            this.grpSteamLinks.PerformLayout();
            this.grpUserLinks.ResumeLayout(false);
            this.grpUserLinks.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BrightIdeasSoftware.TreeListView tlvData;

        private BrightIdeasSoftware.OLVColumn ProfileName;
        private BrightIdeasSoftware.OLVColumn olvTotal;
        private BrightIdeasSoftware.OLVColumn olvTradeBtn;
        private BrightIdeasSoftware.OLVColumn olvSteamTradeExchange;

        private System.Windows.Forms.Button btnScan;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btnProfiles;
        private BrightIdeasSoftware.OLVColumn olvSteamProfile;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.CheckBox cbFilterTradingCards;
        private System.Windows.Forms.CheckBox cbFilterEmoticons;
        private System.Windows.Forms.CheckBox cbFilterBackgrounds;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scanFromURLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scanFromFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem globalSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem profilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.Button btnLoadCachedData;
        private System.Windows.Forms.CheckBox cbFilterBoosterPacks;
        private System.Windows.Forms.Label lblShow;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generateLanguageSampleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Button btnSaveCachedCopy;
        private System.Windows.Forms.CheckBox cbFilterChatEffects;
        private System.Windows.Forms.CheckBox cbFilterSticker;
        private System.Windows.Forms.ComboBox cbItemRarity;
        private System.Windows.Forms.LinkLabel lnkProfile;
        private System.Windows.Forms.LinkLabel lnkInventory;
        private System.Windows.Forms.ToolStripMenuItem scanToolStripMenuItem;
        private System.Windows.Forms.GroupBox grpSteamLinks;
        private System.Windows.Forms.LinkLabel lnkSteam;
        private System.Windows.Forms.LinkLabel lnkMarket;
        private System.Windows.Forms.LinkLabel lnkDiscussions;
        private System.Windows.Forms.GroupBox grpUserLinks;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem srpskiToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem cacheToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sessionLogsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dEBUGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem textFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hTMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportOutputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tXTMinimalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tXTDetailedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tXTVerboseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hTMLToolStripMenuItem1;
        private System.ComponentModel.BackgroundWorker backgroundScannerWorker;
        private System.Windows.Forms.ToolStripMenuItem updatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serializeSampleFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testUpdateFileToolStripMenuItem;
    }
}
