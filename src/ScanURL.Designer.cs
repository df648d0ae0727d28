namespace Steam_Inventory_Scanner
{
    partial class ScanURL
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
            this.lblURLs = new System.Windows.Forms.Label();
            this.tbURLs = new System.Windows.Forms.TextBox();
            this.btnScan = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblURLs
            // 
            this.lblURLs.AutoSize = true;
            this.lblURLs.Location = new System.Drawing.Point(12, 9);
            this.lblURLs.Name = "lblURLs";
            this.lblURLs.Size = new System.Drawing.Size(330, 13);
            this.lblURLs.TabIndex = 0;
            this.lblURLs.Text = "One Inventory URL or SteamID64 a line, for example:\r\nhttps://steamcommunity.com/id/exampleuser/inventory/\r\n76561198000000001";
            // 
            // tbURLs
            // 
            this.tbURLs.AcceptsReturn = true;
            this.tbURLs.Location = new System.Drawing.Point(12, 56);
            this.tbURLs.Multiline = true;
            this.tbURLs.Name = "tbURLs";
            this.tbURLs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbURLs.Size = new System.Drawing.Size(400, 150);
            this.tbURLs.TabIndex = 1;
            this.tbURLs.WordWrap = false;
            // 
            // btnScan
            // 
            this.btnScan.Location = new System.Drawing.Point(337, 212);
            this.btnScan.Name = "btnScan";
            this.btnScan.Size = new System.Drawing.Size(75, 23);
            this.btnScan.TabIndex = 2;
            this.btnScan.Text = "Scan";
            this.btnScan.UseVisualStyleBackColor = true;
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // ScanURL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 247);
            this.Controls.Add(this.btnScan);
            this.Controls.Add(this.tbURLs);
            this.Controls.Add(this.lblURLs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScanURL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scan URL(s)";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblURLs;
        private System.Windows.Forms.TextBox tbURLs;
        private System.Windows.Forms.Button btnScan;
    }
}
