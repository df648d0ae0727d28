namespace Steam_Inventory_Scanner
{
    partial class About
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
            this.lblName = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.lblContact = new System.Windows.Forms.Label();
            this.lblWebpage = new System.Windows.Forms.Label();
            this.grpCredits = new System.Windows.Forms.GroupBox();
            this.lblCredits = new System.Windows.Forms.Label();
            this.grpCredits.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(170, 16);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Steam Inventory Scanner";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(12, 34);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(0, 13);
            this.lblVersion.TabIndex = 1;
            // 
            // lblAuthor
            // 
            this.lblAuthor.AutoSize = true;
            this.lblAuthor.Location = new System.Drawing.Point(12, 60);
            this.lblAuthor.Name = "lblAuthor";
            this.lblAuthor.Size = new System.Drawing.Size(44, 13);
            this.lblAuthor.TabIndex = 2;
            this.lblAuthor.Text = "Author :";
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Location = new System.Drawing.Point(12, 80);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(50, 13);
            this.lblContact.TabIndex = 3;
            this.lblContact.Text = "Contact :";
            // 
            // lblWebpage
            // 
            this.lblWebpage.AutoSize = true;
            this.lblWebpage.Location = new System.Drawing.Point(12, 100);
            this.lblWebpage.Name = "lblWebpage";
            this.lblWebpage.Size = new System.Drawing.Size(59, 13);
            this.lblWebpage.TabIndex = 4;
            this.lblWebpage.Text = "Webpage :";
            // 
            // grpCredits
            // 
            this.grpCredits.Controls.Add(this.lblCredits);
            this.grpCredits.Location = new System.Drawing.Point(12, 124);
            this.grpCredits.Name = "grpCredits";
            this.grpCredits.Size = new System.Drawing.Size(280, 60);
            this.grpCredits.TabIndex = 5;
            this.grpCredits.TabStop = false;
            this.grpCredits.Text = "Credits :";
            // 
            // lblCredits
            // 
            this.lblCredits.AutoSize = true;
            this.lblCredits.Location = new System.Drawing.Point(6, 18);
            this.lblCredits.Name = "lblCredits";
            this.lblCredits.Size = new System.Drawing.Size(150, 26);
            this.lblCredits.TabIndex = 0;
            this.lblCredits.Text = "Json.NET (Newtonsoft.Json)\r\nObjectListView";
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 196);
            this.Controls.Add(this.grpCredits);
            this.Controls.Add(this.lblWebpage);
            this.Controls.Add(this.lblContact);
            this.Controls.Add(this.lblAuthor);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.Load += new System.EventHandler(this.About_Load);
            this.grpCredits.ResumeLayout(false);
            this.grpCredits.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblAuthor;
        private System.Windows.Forms.Label lblContact;
        private System.Windows.Forms.Label lblWebpage;
        private System.Windows.Forms.GroupBox grpCredits;
        private System.Windows.Forms.Label lblCredits;
    }
}
