using Infragistics.Win.Misc;

namespace OR.Collection.Views.Options
{
    partial class MainWindow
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Misc.UltraPanel ultraPanel1;
            Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            OR.Core.Views.OrInfoPanel infoPanelAppearance;
            OR.Core.Views.OrInfoPanel infoPanelNew;
            OR.Core.Views.OrInfoPanel infoPanelAdministration;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControlAppearance = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraListViewStyles = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraButtonCreateDatabase = new Infragistics.Win.Misc.UltraButton();
            this.ultraCheckEditorEnable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            infoPanelAppearance = new OR.Core.Views.OrInfoPanel();
            infoPanelNew = new OR.Core.Views.OrInfoPanel();
            infoPanelAdministration = new OR.Core.Views.OrInfoPanel();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ultraTabControl1)).BeginInit();
            ultraTabControl1.SuspendLayout();
            this.ultraTabPageControlAppearance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewStyles)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorEnable)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            ultraPanel1.ClientArea.Controls.Add(this.ultraButtonOK);
            ultraPanel1.ClientArea.Controls.Add(this.ultraButtonCancel);
            ultraPanel1.ClientArea.Controls.Add(ultraTabControl1);
            ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraPanel1.Location = new System.Drawing.Point(0, 0);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(683, 462);
            ultraPanel1.TabIndex = 0;
            ultraPanel1.TabStop = false;
            // 
            // ultraButtonOK
            // 
            this.ultraButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ultraButtonOK.Location = new System.Drawing.Point(470, 420);
            this.ultraButtonOK.Name = "ultraButtonOK";
            this.ultraButtonOK.Size = new System.Drawing.Size(96, 30);
            this.ultraButtonOK.TabIndex = 1;
            this.ultraButtonOK.Text = "&OK";
            // 
            // ultraButtonCancel
            // 
            this.ultraButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Location = new System.Drawing.Point(572, 420);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(96, 30);
            this.ultraButtonCancel.TabIndex = 2;
            this.ultraButtonCancel.Text = "&Cancel";
            // 
            // ultraTabControl1
            // 
            ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            ultraTabControl1.Controls.Add(this.ultraTabPageControlAppearance);
            ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            ultraTabControl1.Location = new System.Drawing.Point(12, 12);
            ultraTabControl1.Name = "ultraTabControl1";
            ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            ultraTabControl1.Size = new System.Drawing.Size(659, 395);
            ultraTabControl1.TabIndex = 0;
            ultraTab1.Key = "Appearance";
            ultraTab1.TabPage = this.ultraTabPageControlAppearance;
            ultraTab1.Text = "Appearance";
            ultraTab2.Key = "Administration";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Administration";
            ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(655, 369);
            // 
            // ultraTabPageControlAppearance
            // 
            this.ultraTabPageControlAppearance.Controls.Add(this.ultraListViewStyles);
            this.ultraTabPageControlAppearance.Controls.Add(infoPanelAppearance);
            this.ultraTabPageControlAppearance.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlAppearance.Name = "ultraTabPageControlAppearance";
            this.ultraTabPageControlAppearance.Size = new System.Drawing.Size(655, 369);
            // 
            // ultraListViewStyles
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraListViewStyles.Appearance = appearance1;
            this.ultraListViewStyles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraListViewStyles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraListViewStyles.ItemSettings.HotTracking = true;
            this.ultraListViewStyles.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.ultraListViewStyles.Location = new System.Drawing.Point(0, 0);
            this.ultraListViewStyles.Name = "ultraListViewStyles";
            this.ultraListViewStyles.Size = new System.Drawing.Size(655, 319);
            this.ultraListViewStyles.TabIndex = 0;
            this.ultraListViewStyles.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Tiles;
            // 
            // infoPanelAppearance
            // 
            infoPanelAppearance.BackColor = System.Drawing.Color.Transparent;
            infoPanelAppearance.Dock = System.Windows.Forms.DockStyle.Bottom;
            infoPanelAppearance.HelpText = "Appearance and style settings.  Select a theme to personalize the display.";
            infoPanelAppearance.Location = new System.Drawing.Point(0, 319);
            infoPanelAppearance.MinimumSize = new System.Drawing.Size(36, 36);
            infoPanelAppearance.Name = "infoPanelAppearance";
            infoPanelAppearance.Size = new System.Drawing.Size(655, 50);
            infoPanelAppearance.TabIndex = 1;
            infoPanelAppearance.TabStop = false;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(infoPanelNew);
            this.ultraTabPageControl1.Controls.Add(this.ultraButtonCreateDatabase);
            this.ultraTabPageControl1.Controls.Add(this.ultraCheckEditorEnable);
            this.ultraTabPageControl1.Controls.Add(infoPanelAdministration);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(655, 369);
            // 
            // infoPanelNew
            // 
            infoPanelNew.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            infoPanelNew.BackColor = System.Drawing.Color.Transparent;
            infoPanelNew.HelpText = "Replaces the existing collections database with an empty database or with the con" +
                "tents of an Excel spreadsheet.";
            infoPanelNew.Location = new System.Drawing.Point(268, 62);
            infoPanelNew.MinimumSize = new System.Drawing.Size(36, 36);
            infoPanelNew.Name = "infoPanelNew";
            infoPanelNew.Size = new System.Drawing.Size(384, 50);
            infoPanelNew.TabIndex = 2;
            infoPanelNew.TabStop = false;
            // 
            // ultraButtonCreateDatabase
            // 
            this.ultraButtonCreateDatabase.Enabled = false;
            this.ultraButtonCreateDatabase.ImageSize = new System.Drawing.Size(48, 48);
            this.ultraButtonCreateDatabase.Location = new System.Drawing.Point(50, 71);
            this.ultraButtonCreateDatabase.Name = "ultraButtonCreateDatabase";
            this.ultraButtonCreateDatabase.Size = new System.Drawing.Size(212, 32);
            this.ultraButtonCreateDatabase.TabIndex = 1;
            this.ultraButtonCreateDatabase.Text = "Create Collection Database...";
            // 
            // ultraCheckEditorEnable
            // 
            this.ultraCheckEditorEnable.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorEnable.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditorEnable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ultraCheckEditorEnable.Location = new System.Drawing.Point(20, 20);
            this.ultraCheckEditorEnable.Name = "ultraCheckEditorEnable";
            this.ultraCheckEditorEnable.Size = new System.Drawing.Size(204, 36);
            this.ultraCheckEditorEnable.TabIndex = 0;
            this.ultraCheckEditorEnable.Text = "Enable actions on this page?";
            // 
            // infoPanelAdministration
            // 
            infoPanelAdministration.BackColor = System.Drawing.Color.Transparent;
            infoPanelAdministration.Dock = System.Windows.Forms.DockStyle.Bottom;
            infoPanelAdministration.HelpText = "Administrative tools.  WARNING: Using items on this page may destroy information" +
                " about your collection.";
            infoPanelAdministration.Location = new System.Drawing.Point(0, 319);
            infoPanelAdministration.MinimumSize = new System.Drawing.Size(36, 36);
            infoPanelAdministration.Name = "infoPanelAdministration";
            infoPanelAdministration.Size = new System.Drawing.Size(655, 50);
            infoPanelAdministration.TabIndex = 3;
            infoPanelAdministration.TabStop = false;
            // 
            // MainWindow
            // 
            this.AcceptButton = this.ultraButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.ultraButtonCancel;
            this.ClientSize = new System.Drawing.Size(683, 462);
            this.Controls.Add(ultraPanel1);
            this.Name = "MainWindow";
            this.ShowInTaskbar = false;
            this.Text = "Options";
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ultraTabControl1)).EndInit();
            ultraTabControl1.ResumeLayout(false);
            this.ultraTabPageControlAppearance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewStyles)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditorEnable)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlAppearance;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListViewStyles;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorEnable;
        private UltraButton ultraButtonOK;
        private UltraButton ultraButtonCancel;
        private UltraButton ultraButtonCreateDatabase;
    }
}
