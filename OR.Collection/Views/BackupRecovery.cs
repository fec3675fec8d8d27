/*
 * Backs up the collection by copying the database file to a chosen path, and recovers it by
 * copying a chosen backup over the database and then calling Context.Migrate. OnLoad opens one
 * unit of work and loads the first AppSettings row, whose LocalBackupPath is bound to the backup
 * path editor and read by Backup Now. Closing the window saves that row if it is valid and
 * otherwise cancels the close. FormClosed disposes the unit of work. A recovery attempt saves and
 * disposes the unit of work first and sets _appSettings to null, which makes the closing handler
 * skip saving.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Mindscape.LightSpeed;
using OR.Collection.Models;
using OR.Core;
using OR.Core.Design;
using OR.Core.Views;
using OR.Collection.Views.Common;

namespace OR.Collection.Views
{
    internal sealed partial class BackupRecovery : BaseWindow
    {
        /// <summary>
        /// Created in OnLoad. It is disposed either by a recovery attempt or by FormClosed.
        /// </summary>
        private DataModelUnitOfWork _work;
        /// <summary>
        /// Set to null once a recovery attempt starts, which tells FormClosing there is nothing
        /// left to save.
        /// </summary>
        private AppSettings _appSettings;

        public BackupRecovery()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In design mode no unit of work is created and no handlers are wired, so every later
            // handler runs only at runtime.
            if (Util.DesignMode)
                return;

            // Resource Management
            ultraButtonClose.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Close24);
            ultraButtonClose.ImageSize = Sizes.Size24;
            ultraButtonBackupNow.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Backup24);
            ultraButtonBackupNow.ImageSize = Sizes.Size24;
            ultraButtonRecoverNow.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Backup24);
            ultraButtonRecoverNow.ImageSize = Sizes.Size24;

            // Replaces the placeholder label text that InitializeComponent set.
            ultraLabelLocalBackupPath.Text = "Backup to";

            // Load data

            _work = Context.CreateUnitOfWork();

            // LINQ First throws if there is no settings row, and only the first row is ever used.
            _appSettings = _work.AppSettings.First();

            // Bind

            ultraTextEditorLocalBackupPath.DataBindings.Add("Value", _appSettings, nameof(_appSettings.LocalBackupPath), true);

            // Click handlers are attached here rather than in the designer, so they only exist
            // after _appSettings is loaded.
            ultraButtonBrowseLocalBackupPath.Click += ultraButtonBrowseLocalBackupPath_Click;
            ultraButtonBackupNow.Click += ultraButtonBackupNow_Click;

            ultraButtonBrowseLocalRecoverPath.Click += ultraButtonBrowseLocalRecoverPath_Click;
            ultraButtonRecoverNow.Click += ultraButtonRecoverNow_Click;

            // Events
            FormClosing += BackupRecovery_FormClosing;
            FormClosed += BackupRecovery_FormClosed;
        }

        private void ultraButtonBrowseLocalBackupPath_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = ultraTextEditorLocalBackupPath.Value as string;
                // If Path throws on a malformed path in the editor, the catch seeds the dialog
                // from Context.DefaultBackupPath instead.
                saveFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(fileName);
                saveFileDialog1.FileName = System.IO.Path.GetFileName(fileName);
            }
            catch
            {
                saveFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(Context.DefaultBackupPath);
                saveFileDialog1.FileName = System.IO.Path.GetFileName(Context.DefaultBackupPath);
            }
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                ultraTextEditorLocalBackupPath.Value = saveFileDialog1.FileName;
                // The chosen path is written to the settings row as well as the editor, so Backup
                // Now, which reads _appSettings, sees it at once.
                _appSettings.LocalBackupPath = ultraTextEditorLocalBackupPath.Value as string;
            }
        }

        private void ultraButtonBackupNow_Click(object sender, EventArgs e)
        {
            // The copy target comes from the settings row, not directly from the editor text.
            if (!ConfirmValidFile(_appSettings.LocalBackupPath)) return;
            // If the target exists the user must answer Yes, and any other answer returns before
            // anything is copied.
            if (System.IO.File.Exists(_appSettings.LocalBackupPath))
            {
                System.Text.StringBuilder message = new System.Text.StringBuilder();
                message.AppendFormat("Are you sure you want replace backup file {0}?", _appSettings.LocalBackupPath).AppendLine().AppendLine();
                message.Append("Click Yes to replace the existing backup file or click No to select a different backup file.");
                    if (OrMessageBox.ShowMessageBoxYesNo(this, message.ToString()) != DialogResult.Yes) { return; }
            }
            // File.Copy runs with overwrite enabled. Any exception is shown with its message and
            // the success message is skipped.
            try
            {
                // Local backup
                System.IO.File.Copy(Context.DatabasePath, _appSettings.LocalBackupPath, true);
            }
            catch (Exception exc)
            {
                System.Text.StringBuilder message = new System.Text.StringBuilder();
                message.AppendFormat("An error occurred backing up your collection to {0}.", _appSettings.LocalBackupPath).AppendLine().AppendLine();
                message.Append(exc.Message);
                OrMessageBox.ShowMessageBoxError(this, message.ToString());
                return;
            }
            OrMessageBox.ShowMessageBoxInfo(this, OrAssembly.AssemblyProduct + " successfully backed up your collection to " + _appSettings.LocalBackupPath + ".");
        }

        private void ultraButtonBrowseLocalRecoverPath_Click(object sender, EventArgs e)
        {
            try
            {
                // The recover dialog starts at the saved backup path, so a backup just written is
                // preselected.
                string fileName = _appSettings.LocalBackupPath;
                openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(fileName);
                openFileDialog1.FileName = System.IO.Path.GetFileName(fileName);
            }
            catch
            {
                openFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(Context.DefaultBackupPath);
                openFileDialog1.FileName = System.IO.Path.GetFileName(Context.DefaultBackupPath);
            }
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // The recover path lives only in the editor and is never stored in settings.
                ultraTextEditorRecoverPath.Value = openFileDialog1.FileName;
            }
        }

        private void ultraButtonRecoverNow_Click(object sender, EventArgs e)
        {
            // File exists
            
            string recoverPath = ultraTextEditorRecoverPath.Value as string;
            // File.Exists returns false for a null or empty path, so an empty editor ends here
            // with an error.
            if (!System.IO.File.Exists(recoverPath))
            {
                OrMessageBox.ShowMessageBoxError(this, "Please select an existing collection backup file.");
                return;
            }
            if (!ConfirmValidFile(recoverPath)) 
                return;

            if (Context.DatabasePath.Equals(recoverPath, StringComparison.InvariantCultureIgnoreCase))
            {
                OrMessageBox.ShowMessageBoxError(this, "Please select a different restore file.");
                return;
            }
            // The confirmation must come back Yes before anything in the try block runs, because
            // the copy cannot be undone.
            System.Text.StringBuilder message = new System.Text.StringBuilder();
            message.AppendFormat("Are you sure you want recover your collection from backup file {0}?", recoverPath).AppendLine().AppendLine();
            message.AppendLine("Click Yes to replace the existing collection with the backup. This action cannot be undone.").AppendLine();
            message.Append("Click No to cancel this operation.");
            if (OrMessageBox.ShowMessageBoxYesNo(this, message.ToString()) != DialogResult.Yes)
                return;

            // Order matters here. Pending settings are saved and the unit of work is disposed
            // before the database file is overwritten. Migrate then runs against the copied file.
            try
            {
                // Save
                _work.SaveChanges();
                _work.Dispose();
                _appSettings = null;
                // Recover
                System.IO.File.Copy(recoverPath, Context.DatabasePath, true);
                Context.Migrate();
            }
            catch (Exception exc)
            {
                message = new System.Text.StringBuilder();
                message.AppendFormat("An error occurred recovering your collection from {0}.", recoverPath).AppendLine().AppendLine();
                message.Append(exc.Message);
                OrMessageBox.ShowMessageBoxError(this, message.ToString());
                // Once the unit of work is disposed the window has no settings left to work with,
                // so it closes as after a recovery.
                if (_appSettings == null)
                    ultraButtonClose.PerformClick();
                return;
            }
            OrMessageBox.ShowMessageBoxInfo(this, OrAssembly.AssemblyProduct + " successfully restored your collection.");
            // The Close button has DialogResult Cancel, so clicking it closes the dialog.
            // FormClosing then sees a null _appSettings and saves nothing.
            ultraButtonClose.PerformClick();
        }
        private void BackupRecovery_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both fields are null in design mode, and _appSettings is null after any recovery
            // attempt.
            if (_work == null || _appSettings == null) return;
            // Invalid settings block the close: the validation error is shown and the user stays
            // in the window.
            if (_appSettings.IsValid)
                _work.SaveChanges();
            else
            {
                OrMessageBox.ShowMessageBoxError(this, _appSettings.Error);
                e.Cancel = true;
            }
        }

        private void BackupRecovery_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_work != null)
            {
                _work.Dispose();
                _work = null;
            }
        }

        /// <summary>
        /// Compares the path with Context.DatabasePath using an invariant, case-insensitive string
        /// comparison. For example, C:\Data\DB.db and c:\data\db.db match, so the method returns
        /// false after showing the error.
        /// </summary>
        private bool ConfirmValidFile(string path)
        {
            if (Context.DatabasePath.Equals(path, StringComparison.InvariantCultureIgnoreCase))
            {
                OrMessageBox.ShowMessageBoxError(this, OrAssembly.AssemblyProduct + " Cannot Backup to or Recover from its own database. Please select a different file.");
                return false;
            }
            return true;
        }
    }
}
