namespace OR.Collection.Views
{
    partial class BackupRecovery
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxBackup;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxRecovery;
        private Infragistics.Win.Misc.UltraButton ultraButtonClose;
        private OR.Core.Views.OrInfoPanel orInfoPanel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorLocalBackupPath;
        private Infragistics.Win.Misc.UltraLabel ultraLabelLocalBackupPath;
        private Infragistics.Win.Misc.UltraButton ultraButtonBrowseLocalBackupPath;
        private Infragistics.Win.Misc.UltraButton ultraButtonBackupNow;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelRecover;
        private OR.Core.Views.OrInfoPanel orInfoPanel2;
        private Infragistics.Win.Misc.UltraButton ultraButtonBrowseLocalRecoverPath;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorRecoverPath;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Infragistics.Win.Misc.UltraButton ultraButtonRecoverNow;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Misc.UltraPanel ultraPanel1;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupRecovery));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraButtonClose = new Infragistics.Win.Misc.UltraButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxBackup = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonBackupNow = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonBrowseLocalBackupPath = new Infragistics.Win.Misc.UltraButton();
            this.ultraTextEditorLocalBackupPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelLocalBackupPath = new Infragistics.Win.Misc.UltraLabel();
            this.orInfoPanel1 = new OR.Core.Views.OrInfoPanel();
            this.ultraGroupBoxRecovery = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonRecoverNow = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonBrowseLocalRecoverPath = new Infragistics.Win.Misc.UltraButton();
            this.ultraTextEditorRecoverPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelRecover = new Infragistics.Win.Misc.UltraLabel();
            this.orInfoPanel2 = new OR.Core.Views.OrInfoPanel();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxBackup)).BeginInit();
            this.ultraGroupBoxBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorLocalBackupPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxRecovery)).BeginInit();
            this.ultraGroupBoxRecovery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorRecoverPath)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            ultraPanel1.ClientArea.Controls.Add(this.ultraButtonClose);
            ultraPanel1.ClientArea.Controls.Add(this.tableLayoutPanel1);
            ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraPanel1.Location = new System.Drawing.Point(0, 0);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(710, 463);
            ultraPanel1.TabIndex = 0;
            // 
            // ultraButtonClose
            // 
            this.ultraButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonClose.Location = new System.Drawing.Point(602, 421);
            this.ultraButtonClose.Name = "ultraButtonClose";
            this.ultraButtonClose.Size = new System.Drawing.Size(96, 30);
            this.ultraButtonClose.TabIndex = 1;
            this.ultraButtonClose.Text = "&Close";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxBackup, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxRecovery, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(686, 391);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ultraGroupBoxBackup
            // 
            this.ultraGroupBoxBackup.Controls.Add(this.ultraButtonBackupNow);
            this.ultraGroupBoxBackup.Controls.Add(this.ultraButtonBrowseLocalBackupPath);
            this.ultraGroupBoxBackup.Controls.Add(this.ultraTextEditorLocalBackupPath);
            this.ultraGroupBoxBackup.Controls.Add(this.ultraLabelLocalBackupPath);
            this.ultraGroupBoxBackup.Controls.Add(this.orInfoPanel1);
            this.ultraGroupBoxBackup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxBackup.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBoxBackup.Name = "ultraGroupBoxBackup";
            this.ultraGroupBoxBackup.Size = new System.Drawing.Size(680, 189);
            this.ultraGroupBoxBackup.TabIndex = 0;
            this.ultraGroupBoxBackup.Text = "Backup";
            // 
            // ultraButtonBackupNow
            // 
            this.ultraButtonBackupNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonBackupNow.Location = new System.Drawing.Point(427, 131);
            this.ultraButtonBackupNow.Name = "ultraButtonBackupNow";
            this.ultraButtonBackupNow.Size = new System.Drawing.Size(127, 30);
            this.ultraButtonBackupNow.TabIndex = 4;
            this.ultraButtonBackupNow.Text = "Backup Now";
            // 
            // ultraButtonBrowseLocalBackupPath
            // 
            this.ultraButtonBrowseLocalBackupPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonBrowseLocalBackupPath.Location = new System.Drawing.Point(574, 81);
            this.ultraButtonBrowseLocalBackupPath.Name = "ultraButtonBrowseLocalBackupPath";
            this.ultraButtonBrowseLocalBackupPath.Size = new System.Drawing.Size(96, 30);
            this.ultraButtonBrowseLocalBackupPath.TabIndex = 3;
            this.ultraButtonBrowseLocalBackupPath.Text = "Browse...";
            // 
            // ultraTextEditorLocalBackupPath
            // 
            this.ultraTextEditorLocalBackupPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorLocalBackupPath.Location = new System.Drawing.Point(108, 87);
            this.ultraTextEditorLocalBackupPath.Name = "ultraTextEditorLocalBackupPath";
            this.ultraTextEditorLocalBackupPath.Size = new System.Drawing.Size(446, 21);
            this.ultraTextEditorLocalBackupPath.TabIndex = 2;
            // 
            // ultraLabelLocalBackupPath
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabelLocalBackupPath.Appearance = appearance1;
            this.ultraLabelLocalBackupPath.Location = new System.Drawing.Point(6, 87);
            this.ultraLabelLocalBackupPath.Name = "ultraLabelLocalBackupPath";
            this.ultraLabelLocalBackupPath.Size = new System.Drawing.Size(96, 23);
            this.ultraLabelLocalBackupPath.TabIndex = 1;
            this.ultraLabelLocalBackupPath.Text = "SystemParameters.LocalBackupPathLabel";
            // 
            // orInfoPanel1
            // 
            this.orInfoPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.orInfoPanel1.BackColor = System.Drawing.Color.Transparent;
            this.orInfoPanel1.HelpText = resources.GetString("orInfoPanel1.HelpText");
            this.orInfoPanel1.Location = new System.Drawing.Point(6, 19);
            this.orInfoPanel1.MinimumSize = new System.Drawing.Size(36, 36);
            this.orInfoPanel1.Name = "orInfoPanel1";
            this.orInfoPanel1.Size = new System.Drawing.Size(668, 62);
            this.orInfoPanel1.TabIndex = 0;
            // 
            // ultraGroupBoxRecovery
            // 
            this.ultraGroupBoxRecovery.Controls.Add(this.ultraButtonRecoverNow);
            this.ultraGroupBoxRecovery.Controls.Add(this.ultraButtonBrowseLocalRecoverPath);
            this.ultraGroupBoxRecovery.Controls.Add(this.ultraTextEditorRecoverPath);
            this.ultraGroupBoxRecovery.Controls.Add(this.ultraLabelRecover);
            this.ultraGroupBoxRecovery.Controls.Add(this.orInfoPanel2);
            this.ultraGroupBoxRecovery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxRecovery.Location = new System.Drawing.Point(3, 198);
            this.ultraGroupBoxRecovery.Name = "ultraGroupBoxRecovery";
            this.ultraGroupBoxRecovery.Size = new System.Drawing.Size(680, 190);
            this.ultraGroupBoxRecovery.TabIndex = 1;
            this.ultraGroupBoxRecovery.Text = "Recovery";
            // 
            // ultraButtonRecoverNow
            // 
            this.ultraButtonRecoverNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonRecoverNow.Location = new System.Drawing.Point(427, 133);
            this.ultraButtonRecoverNow.Name = "ultraButtonRecoverNow";
            this.ultraButtonRecoverNow.Size = new System.Drawing.Size(127, 30);
            this.ultraButtonRecoverNow.TabIndex = 4;
            this.ultraButtonRecoverNow.Text = "Recover Now";
            // 
            // ultraButtonBrowseLocalRecoverPath
            // 
            this.ultraButtonBrowseLocalRecoverPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonBrowseLocalRecoverPath.Location = new System.Drawing.Point(574, 83);
            this.ultraButtonBrowseLocalRecoverPath.Name = "ultraButtonBrowseLocalRecoverPath";
            this.ultraButtonBrowseLocalRecoverPath.Size = new System.Drawing.Size(96, 30);
            this.ultraButtonBrowseLocalRecoverPath.TabIndex = 3;
            this.ultraButtonBrowseLocalRecoverPath.Text = "Browse...";
            // 
            // ultraTextEditorRecoverPath
            // 
            this.ultraTextEditorRecoverPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorRecoverPath.Location = new System.Drawing.Point(108, 89);
            this.ultraTextEditorRecoverPath.Name = "ultraTextEditorRecoverPath";
            this.ultraTextEditorRecoverPath.Size = new System.Drawing.Size(446, 21);
            this.ultraTextEditorRecoverPath.TabIndex = 2;
            // 
            // ultraLabelRecover
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabelRecover.Appearance = appearance2;
            this.ultraLabelRecover.Location = new System.Drawing.Point(6, 87);
            this.ultraLabelRecover.Name = "ultraLabelRecover";
            this.ultraLabelRecover.Size = new System.Drawing.Size(96, 23);
            this.ultraLabelRecover.TabIndex = 1;
            this.ultraLabelRecover.Text = "Recover from";
            // 
            // orInfoPanel2
            // 
            this.orInfoPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.orInfoPanel2.BackColor = System.Drawing.Color.Transparent;
            this.orInfoPanel2.HelpText = resources.GetString("orInfoPanel2.HelpText");
            this.orInfoPanel2.Location = new System.Drawing.Point(6, 19);
            this.orInfoPanel2.MinimumSize = new System.Drawing.Size(36, 36);
            this.orInfoPanel2.Name = "orInfoPanel2";
            this.orInfoPanel2.Size = new System.Drawing.Size(668, 62);
            this.orInfoPanel2.TabIndex = 0;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.AddExtension = false;
            this.saveFileDialog1.Filter = "Collection Backup|*.db-backup";
            this.saveFileDialog1.InitialDirectory = "\\";
            this.saveFileDialog1.Title = "Save my collection as";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.AddExtension = false;
            this.openFileDialog1.Filter = "Collection Backup|*.db-backup";
            this.openFileDialog1.Title = "Recover my collection from";
            // 
            // BackupRecovery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.ultraButtonClose;
            this.ClientSize = new System.Drawing.Size(710, 463);
            this.Controls.Add(ultraPanel1);
            this.Name = "BackupRecovery";
            this.ShowInTaskbar = false;
            this.Text = "Backup and Recovery";
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxBackup)).EndInit();
            this.ultraGroupBoxBackup.ResumeLayout(false);
            this.ultraGroupBoxBackup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorLocalBackupPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxRecovery)).EndInit();
            this.ultraGroupBoxRecovery.ResumeLayout(false);
            this.ultraGroupBoxRecovery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorRecoverPath)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
