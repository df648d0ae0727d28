namespace Steam_Inventory_Scanner.Forms
{
    partial class frmSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.chkCheckForUpdates = new System.Windows.Forms.CheckBox();
            this.chkAutoCompleteData = new System.Windows.Forms.CheckBox();
            this.llResetColumnOrder = new System.Windows.Forms.LinkLabel();
            this.chkSaveColumnState = new System.Windows.Forms.CheckBox();
            this.grpCacheFormat = new System.Windows.Forms.GroupBox();
            this.rbJSON = new System.Windows.Forms.RadioButton();
            this.rbXML = new System.Windows.Forms.RadioButton();
            this.tabScanner = new System.Windows.Forms.TabPage();
            this.numMaxGetAttempts = new System.Windows.Forms.NumericUpDown();
            this.lblMaxGetAttempts = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.numAttemptDelay = new System.Windows.Forms.NumericUpDown();
            this.lblRequestAttemptDelay = new System.Windows.Forms.Label();
            this.lblItemsPerRequest = new System.Windows.Forms.Label();
            this.numItemsPerRequest = new System.Windows.Forms.NumericUpDown();
            this.tabHotlinks = new System.Windows.Forms.TabPage();
            this.lblClutter = new System.Windows.Forms.Label();
            this.chkHideOpenBtn = new System.Windows.Forms.CheckBox();
            this.tbProfileInventoryHotlinkURL = new System.Windows.Forms.TextBox();
            this.lblProfileInventoryURL = new System.Windows.Forms.Label();
            this.lblProfileHotlinkURL = new System.Windows.Forms.Label();
            this.tbProfileHotlinkURL = new System.Windows.Forms.TextBox();
            this.chkShowUserHotlinks = new System.Windows.Forms.CheckBox();
            this.chkShowSteamHotlinks = new System.Windows.Forms.CheckBox();
            this.tabExporting = new System.Windows.Forms.TabPage();
            this.grpHTMLOutputSettings = new System.Windows.Forms.GroupBox();
            this.chkExportHTML_IncludeRarity = new System.Windows.Forms.CheckBox();
            this.chkExportHTML_IncludeSTE = new System.Windows.Forms.CheckBox();
            this.chkExportHTML_LinkItemsToSteam = new System.Windows.Forms.CheckBox();
            this.chkExportHTML_LinkGameTitle = new System.Windows.Forms.CheckBox();
            this.grpTextOutputSettings = new System.Windows.Forms.GroupBox();
            this.lblOutputTXT = new System.Windows.Forms.Label();
            this.rbTextOutputVerbose = new System.Windows.Forms.RadioButton();
            this.rbTextOutputDetailed = new System.Windows.Forms.RadioButton();
            this.rbTextOutputMinimal = new System.Windows.Forms.RadioButton();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.grpCacheFormat.SuspendLayout();
            this.tabScanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxGetAttempts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAttemptDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numItemsPerRequest)).BeginInit();
            this.tabHotlinks.SuspendLayout();
            this.tabExporting.SuspendLayout();
            this.grpHTMLOutputSettings.SuspendLayout();
            this.grpTextOutputSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabGeneral);
            this.tabControl1.Controls.Add(this.tabScanner);
            this.tabControl1.Controls.Add(this.tabHotlinks);
            this.tabControl1.Controls.Add(this.tabExporting);
            this.tabControl1.Location = new System.Drawing.Point(2, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(426, 256);
            this.tabControl1.TabIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.chkCheckForUpdates);
            this.tabGeneral.Controls.Add(this.chkAutoCompleteData);
            this.tabGeneral.Controls.Add(this.llResetColumnOrder);
            this.tabGeneral.Controls.Add(this.chkSaveColumnState);
            this.tabGeneral.Controls.Add(this.grpCacheFormat);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(418, 230);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // chkCheckForUpdates
            // 
            this.chkCheckForUpdates.AutoSize = true;
            this.chkCheckForUpdates.Location = new System.Drawing.Point(12, 121);
            this.chkCheckForUpdates.Name = "chkCheckForUpdates";
            this.chkCheckForUpdates.Size = new System.Drawing.Size(170, 17);
            this.chkCheckForUpdates.TabIndex = 4;
            this.chkCheckForUpdates.Text = "Check For Updates on Startup";
            this.chkCheckForUpdates.UseVisualStyleBackColor = true;
            // 
            // chkAutoCompleteData
            // 
            this.chkAutoCompleteData.AutoSize = true;
            this.chkAutoCompleteData.Location = new System.Drawing.Point(12, 98);
            this.chkAutoCompleteData.Name = "chkAutoCompleteData";
            this.chkAutoCompleteData.Size = new System.Drawing.Size(227, 17);
            this.chkAutoCompleteData.TabIndex = 3;
            this.chkAutoCompleteData.Text = "AutoComplete Data  during Profile Creation";
            this.chkAutoCompleteData.UseVisualStyleBackColor = true;
            // 
            // llResetColumnOrder
            // 
            this.llResetColumnOrder.AutoSize = true;
            this.llResetColumnOrder.Location = new System.Drawing.Point(218, 75);
            this.llResetColumnOrder.Name = "llResetColumnOrder";
            this.llResetColumnOrder.Size = new System.Drawing.Size(35, 13);
            this.llResetColumnOrder.TabIndex = 2;
            this.llResetColumnOrder.TabStop = true;
            this.llResetColumnOrder.Text = "Reset";
            this.llResetColumnOrder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llResetColumnOrder_LinkClicked);
            // 
            // chkSaveColumnState
            // 
            this.chkSaveColumnState.AutoSize = true;
            this.chkSaveColumnState.Location = new System.Drawing.Point(12, 75);
            this.chkSaveColumnState.Name = "chkSaveColumnState";
            this.chkSaveColumnState.Size = new System.Drawing.Size(200, 17);
            this.chkSaveColumnState.TabIndex = 1;
            this.chkSaveColumnState.Text = "Save Column  Order and Size on Exit";
            this.chkSaveColumnState.UseVisualStyleBackColor = true;
            // 
            // grpCacheFormat
            // 
            this.grpCacheFormat.Controls.Add(this.rbJSON);
            this.grpCacheFormat.Controls.Add(this.rbXML);
            this.grpCacheFormat.Location = new System.Drawing.Point(6, 6);
            this.grpCacheFormat.Name = "grpCacheFormat";
            this.grpCacheFormat.Size = new System.Drawing.Size(406, 53);
            this.grpCacheFormat.TabIndex = 0;
            this.grpCacheFormat.TabStop = false;
            this.grpCacheFormat.Text = "Cache Format";
            // 
            // rbJSON
            // 
            this.rbJSON.AutoSize = true;
            this.rbJSON.Location = new System.Drawing.Point(59, 19);
            this.rbJSON.Name = "rbJSON";
            this.rbJSON.Size = new System.Drawing.Size(53, 17);
            this.rbJSON.TabIndex = 1;
            this.rbJSON.TabStop = true;
            this.rbJSON.Text = "JSON";
            this.rbJSON.UseVisualStyleBackColor = true;
            // 
            // rbXML
            // 
            this.rbXML.AutoSize = true;
            this.rbXML.Location = new System.Drawing.Point(6, 19);
            this.rbXML.Name = "rbXML";
            this.rbXML.Size = new System.Drawing.Size(47, 17);
            this.rbXML.TabIndex = 0;
            this.rbXML.TabStop = true;
            this.rbXML.Text = "XML";
            this.rbXML.UseVisualStyleBackColor = true;
            // 
            // tabScanner
            // 
            this.tabScanner.Controls.Add(this.numMaxGetAttempts);
            this.tabScanner.Controls.Add(this.lblMaxGetAttempts);
            this.tabScanner.Controls.Add(this.label1);
            this.tabScanner.Controls.Add(this.numAttemptDelay);
            this.tabScanner.Controls.Add(this.lblRequestAttemptDelay);
            this.tabScanner.Controls.Add(this.lblItemsPerRequest);
            this.tabScanner.Controls.Add(this.numItemsPerRequest);
            this.tabScanner.Location = new System.Drawing.Point(4, 22);
            this.tabScanner.Name = "tabScanner";
            this.tabScanner.Padding = new System.Windows.Forms.Padding(3);
            this.tabScanner.Size = new System.Drawing.Size(418, 230);
            this.tabScanner.TabIndex = 1;
            this.tabScanner.Text = "Scanner";
            this.tabScanner.UseVisualStyleBackColor = true;
            // 
            // numMaxGetAttempts
            // 
            this.numMaxGetAttempts.Location = new System.Drawing.Point(134, 90);
            this.numMaxGetAttempts.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numMaxGetAttempts.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMaxGetAttempts.Name = "numMaxGetAttempts";
            this.numMaxGetAttempts.Size = new System.Drawing.Size(120, 20);
            this.numMaxGetAttempts.TabIndex = 6;
            this.numMaxGetAttempts.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblMaxGetAttempts
            // 
            this.lblMaxGetAttempts.Location = new System.Drawing.Point(3, 92);
            this.lblMaxGetAttempts.Name = "lblMaxGetAttempts";
            this.lblMaxGetAttempts.Size = new System.Drawing.Size(125, 13);
            this.lblMaxGetAttempts.TabIndex = 5;
            this.lblMaxGetAttempts.Text = "Max Get Attempts :";
            this.lblMaxGetAttempts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(260, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "sec";
            // 
            // numAttemptDelay
            // 
            this.numAttemptDelay.Location = new System.Drawing.Point(134, 54);
            this.numAttemptDelay.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numAttemptDelay.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numAttemptDelay.Name = "numAttemptDelay";
            this.numAttemptDelay.Size = new System.Drawing.Size(120, 20);
            this.numAttemptDelay.TabIndex = 3;
            this.numAttemptDelay.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblRequestAttemptDelay
            // 
            this.lblRequestAttemptDelay.Location = new System.Drawing.Point(6, 56);
            this.lblRequestAttemptDelay.Name = "lblRequestAttemptDelay";
            this.lblRequestAttemptDelay.Size = new System.Drawing.Size(122, 13);
            this.lblRequestAttemptDelay.TabIndex = 2;
            this.lblRequestAttemptDelay.Text = "Request Attempt Delay :";
            this.lblRequestAttemptDelay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblItemsPerRequest
            // 
            this.lblItemsPerRequest.Location = new System.Drawing.Point(3, 19);
            this.lblItemsPerRequest.Name = "lblItemsPerRequest";
            this.lblItemsPerRequest.Size = new System.Drawing.Size(125, 13);
            this.lblItemsPerRequest.TabIndex = 1;
            this.lblItemsPerRequest.Text = "Items per request ";
            this.lblItemsPerRequest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numItemsPerRequest
            // 
            this.numItemsPerRequest.Location = new System.Drawing.Point(134, 19);
            this.numItemsPerRequest.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numItemsPerRequest.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numItemsPerRequest.Name = "numItemsPerRequest";
            this.numItemsPerRequest.Size = new System.Drawing.Size(120, 20);
            this.numItemsPerRequest.TabIndex = 0;
            this.numItemsPerRequest.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tabHotlinks
            // 
            this.tabHotlinks.Controls.Add(this.lblClutter);
            this.tabHotlinks.Controls.Add(this.chkHideOpenBtn);
            this.tabHotlinks.Controls.Add(this.tbProfileInventoryHotlinkURL);
            this.tabHotlinks.Controls.Add(this.lblProfileInventoryURL);
            this.tabHotlinks.Controls.Add(this.lblProfileHotlinkURL);
            this.tabHotlinks.Controls.Add(this.tbProfileHotlinkURL);
            this.tabHotlinks.Controls.Add(this.chkShowUserHotlinks);
            this.tabHotlinks.Controls.Add(this.chkShowSteamHotlinks);
            this.tabHotlinks.Location = new System.Drawing.Point(4, 22);
            this.tabHotlinks.Name = "tabHotlinks";
            this.tabHotlinks.Padding = new System.Windows.Forms.Padding(3);
            this.tabHotlinks.Size = new System.Drawing.Size(418, 230);
            this.tabHotlinks.TabIndex = 2;
            this.tabHotlinks.Text = "HotLinks";
            this.tabHotlinks.UseVisualStyleBackColor = true;
            // 
            // lblClutter
            // 
            this.lblClutter.AutoSize = true;
            this.lblClutter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClutter.Location = new System.Drawing.Point(23, 195);
            this.lblClutter.Name = "lblClutter";
            this.lblClutter.Size = new System.Drawing.Size(274, 13);
            this.lblClutter.TabIndex = 7;
            this.lblClutter.Text = "Reduces Cluttering, Double Click to achieve same effect";
            // 
            // chkHideOpenBtn
            // 
            this.chkHideOpenBtn.AutoSize = true;
            this.chkHideOpenBtn.Location = new System.Drawing.Point(6, 175);
            this.chkHideOpenBtn.Name = "chkHideOpenBtn";
            this.chkHideOpenBtn.Size = new System.Drawing.Size(192, 17);
            this.chkHideOpenBtn.TabIndex = 6;
            this.chkHideOpenBtn.Text = "Hide Open Button for Game Entries";
            this.chkHideOpenBtn.UseVisualStyleBackColor = true;
            // 
            // tbProfileInventoryHotlinkURL
            // 
            this.tbProfileInventoryHotlinkURL.Location = new System.Drawing.Point(6, 140);
            this.tbProfileInventoryHotlinkURL.Name = "tbProfileInventoryHotlinkURL";
            this.tbProfileInventoryHotlinkURL.Size = new System.Drawing.Size(291, 20);
            this.tbProfileInventoryHotlinkURL.TabIndex = 5;
            // 
            // lblProfileInventoryURL
            // 
            this.lblProfileInventoryURL.AutoSize = true;
            this.lblProfileInventoryURL.Location = new System.Drawing.Point(7, 124);
            this.lblProfileInventoryURL.Name = "lblProfileInventoryURL";
            this.lblProfileInventoryURL.Size = new System.Drawing.Size(111, 13);
            this.lblProfileInventoryURL.TabIndex = 4;
            this.lblProfileInventoryURL.Text = "Profile Inventory URL:";
            // 
            // lblProfileHotlinkURL
            // 
            this.lblProfileHotlinkURL.AutoSize = true;
            this.lblProfileHotlinkURL.Location = new System.Drawing.Point(7, 76);
            this.lblProfileHotlinkURL.Name = "lblProfileHotlinkURL";
            this.lblProfileHotlinkURL.Size = new System.Drawing.Size(103, 13);
            this.lblProfileHotlinkURL.TabIndex = 3;
            this.lblProfileHotlinkURL.Text = "Profile Hotlink URL :";
            // 
            // tbProfileHotlinkURL
            // 
            this.tbProfileHotlinkURL.Location = new System.Drawing.Point(6, 92);
            this.tbProfileHotlinkURL.Name = "tbProfileHotlinkURL";
            this.tbProfileHotlinkURL.Size = new System.Drawing.Size(291, 20);
            this.tbProfileHotlinkURL.TabIndex = 2;
            // 
            // chkShowUserHotlinks
            // 
            this.chkShowUserHotlinks.AutoSize = true;
            this.chkShowUserHotlinks.Location = new System.Drawing.Point(6, 43);
            this.chkShowUserHotlinks.Name = "chkShowUserHotlinks";
            this.chkShowUserHotlinks.Size = new System.Drawing.Size(119, 17);
            this.chkShowUserHotlinks.TabIndex = 1;
            this.chkShowUserHotlinks.Text = "Show User Hotlinks";
            this.chkShowUserHotlinks.UseVisualStyleBackColor = true;
            // 
            // chkShowSteamHotlinks
            // 
            this.chkShowSteamHotlinks.AutoSize = true;
            this.chkShowSteamHotlinks.Location = new System.Drawing.Point(6, 20);
            this.chkShowSteamHotlinks.Name = "chkShowSteamHotlinks";
            this.chkShowSteamHotlinks.Size = new System.Drawing.Size(127, 17);
            this.chkShowSteamHotlinks.TabIndex = 0;
            this.chkShowSteamHotlinks.Text = "Show Steam Hotlinks";
            this.chkShowSteamHotlinks.UseVisualStyleBackColor = true;
            // 
            // tabExporting
            // 
            this.tabExporting.Controls.Add(this.grpHTMLOutputSettings);
            this.tabExporting.Controls.Add(this.grpTextOutputSettings);
            this.tabExporting.Location = new System.Drawing.Point(4, 22);
            this.tabExporting.Name = "tabExporting";
            this.tabExporting.Padding = new System.Windows.Forms.Padding(3);
            this.tabExporting.Size = new System.Drawing.Size(418, 230);
            this.tabExporting.TabIndex = 3;
            this.tabExporting.Text = "Exporting";
            this.tabExporting.UseVisualStyleBackColor = true;
            // 
            // grpHTMLOutputSettings
            // 
            this.grpHTMLOutputSettings.Controls.Add(this.chkExportHTML_IncludeRarity);
            this.grpHTMLOutputSettings.Controls.Add(this.chkExportHTML_IncludeSTE);
            this.grpHTMLOutputSettings.Controls.Add(this.chkExportHTML_LinkItemsToSteam);
            this.grpHTMLOutputSettings.Controls.Add(this.chkExportHTML_LinkGameTitle);
            this.grpHTMLOutputSettings.Location = new System.Drawing.Point(3, 79);
            this.grpHTMLOutputSettings.Name = "grpHTMLOutputSettings";
            this.grpHTMLOutputSettings.Size = new System.Drawing.Size(409, 145);
            this.grpHTMLOutputSettings.TabIndex = 1;
            this.grpHTMLOutputSettings.TabStop = false;
            this.grpHTMLOutputSettings.Text = "HTML";
            // 
            // chkExportHTML_IncludeRarity
            // 
            this.chkExportHTML_IncludeRarity.AutoSize = true;
            this.chkExportHTML_IncludeRarity.Location = new System.Drawing.Point(10, 88);
            this.chkExportHTML_IncludeRarity.Name = "chkExportHTML_IncludeRarity";
            this.chkExportHTML_IncludeRarity.Size = new System.Drawing.Size(139, 17);
            this.chkExportHTML_IncludeRarity.TabIndex = 10;
            this.chkExportHTML_IncludeRarity.Text = "Include Rarity and Type";
            this.chkExportHTML_IncludeRarity.UseVisualStyleBackColor = true;
            // 
            // chkExportHTML_IncludeSTE
            // 
            this.chkExportHTML_IncludeSTE.AutoSize = true;
            this.chkExportHTML_IncludeSTE.Location = new System.Drawing.Point(10, 65);
            this.chkExportHTML_IncludeSTE.Name = "chkExportHTML_IncludeSTE";
            this.chkExportHTML_IncludeSTE.Size = new System.Drawing.Size(176, 17);
            this.chkExportHTML_IncludeSTE.TabIndex = 9;
            this.chkExportHTML_IncludeSTE.Text = "Include Steam Trade Exchange";
            this.chkExportHTML_IncludeSTE.UseVisualStyleBackColor = true;
            // 
            // chkExportHTML_LinkItemsToSteam
            // 
            this.chkExportHTML_LinkItemsToSteam.AutoSize = true;
            this.chkExportHTML_LinkItemsToSteam.Location = new System.Drawing.Point(10, 42);
            this.chkExportHTML_LinkItemsToSteam.Name = "chkExportHTML_LinkItemsToSteam";
            this.chkExportHTML_LinkItemsToSteam.Size = new System.Drawing.Size(155, 17);
            this.chkExportHTML_LinkItemsToSteam.TabIndex = 8;
            this.chkExportHTML_LinkItemsToSteam.Text = "Link Items to Steam Market";
            this.chkExportHTML_LinkItemsToSteam.UseVisualStyleBackColor = true;
            // 
            // chkExportHTML_LinkGameTitle
            // 
            this.chkExportHTML_LinkGameTitle.AutoSize = true;
            this.chkExportHTML_LinkGameTitle.Location = new System.Drawing.Point(10, 19);
            this.chkExportHTML_LinkGameTitle.Name = "chkExportHTML_LinkGameTitle";
            this.chkExportHTML_LinkGameTitle.Size = new System.Drawing.Size(173, 17);
            this.chkExportHTML_LinkGameTitle.TabIndex = 0;
            this.chkExportHTML_LinkGameTitle.Text = "Link Game Titles to Store Page";
            this.chkExportHTML_LinkGameTitle.UseVisualStyleBackColor = true;
            // 
            // grpTextOutputSettings
            // 
            this.grpTextOutputSettings.Controls.Add(this.lblOutputTXT);
            this.grpTextOutputSettings.Controls.Add(this.rbTextOutputVerbose);
            this.grpTextOutputSettings.Controls.Add(this.rbTextOutputDetailed);
            this.grpTextOutputSettings.Controls.Add(this.rbTextOutputMinimal);
            this.grpTextOutputSettings.Location = new System.Drawing.Point(3, 6);
            this.grpTextOutputSettings.Name = "grpTextOutputSettings";
            this.grpTextOutputSettings.Size = new System.Drawing.Size(409, 67);
            this.grpTextOutputSettings.TabIndex = 0;
            this.grpTextOutputSettings.TabStop = false;
            this.grpTextOutputSettings.Text = "Text";
            // 
            // lblOutputTXT
            // 
            this.lblOutputTXT.AutoSize = true;
            this.lblOutputTXT.Location = new System.Drawing.Point(7, 28);
            this.lblOutputTXT.Name = "lblOutputTXT";
            this.lblOutputTXT.Size = new System.Drawing.Size(45, 13);
            this.lblOutputTXT.TabIndex = 3;
            this.lblOutputTXT.Text = "Output :";
            // 
            // rbTextOutputVerbose
            // 
            this.rbTextOutputVerbose.AutoSize = true;
            this.rbTextOutputVerbose.Location = new System.Drawing.Point(245, 28);
            this.rbTextOutputVerbose.Name = "rbTextOutputVerbose";
            this.rbTextOutputVerbose.Size = new System.Drawing.Size(64, 17);
            this.rbTextOutputVerbose.TabIndex = 2;
            this.rbTextOutputVerbose.TabStop = true;
            this.rbTextOutputVerbose.Text = "Verbose";
            this.rbTextOutputVerbose.UseVisualStyleBackColor = true;
            // 
            // rbTextOutputDetailed
            // 
            this.rbTextOutputDetailed.AutoSize = true;
            this.rbTextOutputDetailed.Location = new System.Drawing.Point(149, 28);
            this.rbTextOutputDetailed.Name = "rbTextOutputDetailed";
            this.rbTextOutputDetailed.Size = new System.Drawing.Size(64, 17);
            this.rbTextOutputDetailed.TabIndex = 1;
            this.rbTextOutputDetailed.TabStop = true;
            this.rbTextOutputDetailed.Text = "Detailed";
            this.rbTextOutputDetailed.UseVisualStyleBackColor = true;
            // 
            // rbTextOutputMinimal
            // 
            this.rbTextOutputMinimal.AutoSize = true;
            this.rbTextOutputMinimal.Location = new System.Drawing.Point(68, 28);
            this.rbTextOutputMinimal.Name = "rbTextOutputMinimal";
            this.rbTextOutputMinimal.Size = new System.Drawing.Size(60, 17);
            this.rbTextOutputMinimal.TabIndex = 0;
            this.rbTextOutputMinimal.TabStop = true;
            this.rbTextOutputMinimal.Text = "Minimal";
            this.rbTextOutputMinimal.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(268, 261);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 1;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(349, 261);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 286);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmSettings_HelpButtonClicked);
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.grpCacheFormat.ResumeLayout(false);
            this.grpCacheFormat.PerformLayout();
            this.tabScanner.ResumeLayout(false);
            this.tabScanner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMaxGetAttempts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAttemptDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numItemsPerRequest)).EndInit();
            this.tabHotlinks.ResumeLayout(false);
            this.tabHotlinks.PerformLayout();
            this.tabExporting.ResumeLayout(false);
            this.grpHTMLOutputSettings.ResumeLayout(false);
            this.grpHTMLOutputSettings.PerformLayout();
            this.grpTextOutputSettings.ResumeLayout(false);
            this.grpTextOutputSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabScanner;
        private System.Windows.Forms.GroupBox grpCacheFormat;
        private System.Windows.Forms.RadioButton rbJSON;
        private System.Windows.Forms.RadioButton rbXML;
        private System.Windows.Forms.Label lblItemsPerRequest;
        private System.Windows.Forms.NumericUpDown numItemsPerRequest;
        private System.Windows.Forms.CheckBox chkSaveColumnState;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabPage tabHotlinks;
        private System.Windows.Forms.Label lblProfileHotlinkURL;
        private System.Windows.Forms.TextBox tbProfileHotlinkURL;
        private System.Windows.Forms.CheckBox chkShowUserHotlinks;
        private System.Windows.Forms.CheckBox chkShowSteamHotlinks;
        private System.Windows.Forms.TextBox tbProfileInventoryHotlinkURL;
        private System.Windows.Forms.Label lblProfileInventoryURL;
        private System.Windows.Forms.Label lblClutter;
        private System.Windows.Forms.CheckBox chkHideOpenBtn;
        private System.Windows.Forms.LinkLabel llResetColumnOrder;
        private System.Windows.Forms.NumericUpDown numAttemptDelay;
        private System.Windows.Forms.Label lblRequestAttemptDelay;
        private System.Windows.Forms.CheckBox chkAutoCompleteData;
        private System.Windows.Forms.CheckBox chkCheckForUpdates;
        private System.Windows.Forms.TabPage tabExporting;
        private System.Windows.Forms.GroupBox grpTextOutputSettings;
        private System.Windows.Forms.GroupBox grpHTMLOutputSettings;
        private System.Windows.Forms.CheckBox chkExportHTML_LinkGameTitle;
        private System.Windows.Forms.Label lblOutputTXT;
        private System.Windows.Forms.RadioButton rbTextOutputVerbose;
        private System.Windows.Forms.RadioButton rbTextOutputDetailed;
        private System.Windows.Forms.RadioButton rbTextOutputMinimal;
        private System.Windows.Forms.CheckBox chkExportHTML_LinkItemsToSteam;
        private System.Windows.Forms.CheckBox chkExportHTML_IncludeSTE;
        private System.Windows.Forms.CheckBox chkExportHTML_IncludeRarity;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numMaxGetAttempts;
        private System.Windows.Forms.Label lblMaxGetAttempts;
    }
}
