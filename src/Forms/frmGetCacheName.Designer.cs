namespace Steam_Inventory_Scanner.Forms
{
    partial class frmGetCacheName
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
            this.tbFileName = new System.Windows.Forms.TextBox();
            this.lblProvideName = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbFileName
            // 
            this.tbFileName.Location = new System.Drawing.Point(14, 46);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.Size = new System.Drawing.Size(252, 20);
            this.tbFileName.TabIndex = 0;
            // 
            // lblProvideName
            // 
            this.lblProvideName.AutoSize = true;
            this.lblProvideName.Location = new System.Drawing.Point(12, 21);
            this.lblProvideName.Name = "lblProvideName";
            this.lblProvideName.Size = new System.Drawing.Size(189, 13);
            this.lblProvideName.TabIndex = 1;
            this.lblProvideName.Text = "Please provide a name for this Cache :";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(113, 72);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmGetCacheName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(307, 107);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblProvideName);
            this.Controls.Add(this.tbFileName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmGetCacheName";
            this.Text = "GetCacheName";
            this.Load += new System.EventHandler(this.frmGetCacheName_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbFileName;
        private System.Windows.Forms.Label lblProvideName;
        private System.Windows.Forms.Button btnOK;
    }
}
