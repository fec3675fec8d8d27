using Infragistics.Win.Misc;

namespace OR.Collection.Views
{
    partial class OptionsControl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraButtonCreateDatabase = new Infragistics.Win.Misc.UltraButton();
            this.themeControl1 = new OR.Core.Views.ThemeControl();
            Infragistics.Win.Misc.UltraPanel ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            OR.Core.Views.OrInfoPanel infoPanelNew = new OR.Core.Views.OrInfoPanel();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1.ClientArea
            // 
            ultraPanel1.ClientArea.Controls.Add(infoPanelNew);
            ultraPanel1.ClientArea.Controls.Add(this.ultraButtonCreateDatabase);
            ultraPanel1.ClientArea.Controls.Add(this.themeControl1);
            ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraPanel1.Location = new System.Drawing.Point(0, 0);
            ultraPanel1.Margin = new System.Windows.Forms.Padding(0);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(573, 374);
            ultraPanel1.TabIndex = 0;
            // 
            // ultraButtonCreateDatabase
            // 
            this.ultraButtonCreateDatabase.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ultraButtonCreateDatabase.ImageSize = new System.Drawing.Size(48, 48);
            this.ultraButtonCreateDatabase.Location = new System.Drawing.Point(13, 300);
            this.ultraButtonCreateDatabase.Name = "ultraButtonCreateDatabase";
            this.ultraButtonCreateDatabase.Size = new System.Drawing.Size(212, 32);
            this.ultraButtonCreateDatabase.TabIndex = 3;
            this.ultraButtonCreateDatabase.Text = "Create Collection Database...";
            // 
            // infoPanelNew
            // 
            infoPanelNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            infoPanelNew.BackColor = System.Drawing.Color.Transparent;
            infoPanelNew.HelpText = "Replaces the existing collections database with an empty database or with the con" +
    "tents of an Excel spreadsheet.";
            infoPanelNew.Location = new System.Drawing.Point(231, 291);
            infoPanelNew.MinimumSize = new System.Drawing.Size(36, 36);
            infoPanelNew.Name = "infoPanelNew";
            infoPanelNew.Size = new System.Drawing.Size(312, 50);
            infoPanelNew.TabIndex = 4;
            infoPanelNew.TabStop = false;
            // 
            // themeControl1
            // 
            this.themeControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.themeControl1.BackColor = System.Drawing.Color.Transparent;
            this.themeControl1.Location = new System.Drawing.Point(13, 12);
            this.themeControl1.Name = "themeControl1";
            this.themeControl1.Size = new System.Drawing.Size(280, 250);
            this.themeControl1.TabIndex = 0;
            this.themeControl1.ThemeName = null;
            // 
            // OptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(ultraPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "OptionsControl";
            this.Size = new System.Drawing.Size(573, 374);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private Core.Views.ThemeControl themeControl1;
        private UltraButton ultraButtonCreateDatabase;
    }
}
