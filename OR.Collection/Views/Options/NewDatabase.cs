/*
 * Dialog that offers two ways to make a new collections database: an empty one, or one built
 * through the NewDatabaseExcel dialog. OnLoad sets the button images and help text, then wires the
 * two click handlers. Each handler runs ConfirmCreate first, which prompts only when the form was
 * constructed with confirm set to true. On success the form closes with DialogResult.OK. Cancel
 * closes it through the designer's CancelButton setting.
 */
using System;
using System.Windows.Forms;
using OR.Core;
using OR.Core.Views;
using OR.Collection.Views.Common;
using System.Text;

namespace OR.Collection.Views.Options
{
    /// <summary>
    /// Form responsible for creating a new database.
    /// </summary>
    internal sealed partial class NewDatabase : BaseWindow
    {
        private bool Confirm { get; set; }

        private NewDatabase() : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the NewDatabase form and specifies whether to confirm before creating the database.
        /// </summary>
        /// <param name="confirm">Whether to prompt the user to confirm before creating the database.</param>
        public NewDatabase(bool confirm) : this()
        {
            this.Confirm = confirm;
        }

        /// <summary>
        /// Raises the Load event.
        /// </summary>
        /// <param name="e">An EventArgs that contains event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Returning here also skips the handler wiring below, so in design mode the buttons
            // show no images and do nothing when clicked.
            if (OR.Core.Design.Util.DesignMode) return;

            this.ultraButtonCreateEmpty.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Database48);
            this.ultraButtonCreateEmpty.ImageSize = Sizes.Size48;
            this.ultraButtonCreateSpreadsheet.Appearance.Image = OrResourceManager.GetResource(OrResourceName.ImportDatabase48);
            this.ultraButtonCreateSpreadsheet.ImageSize = Sizes.Size48;
            this.ultraButtonCancel.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Close24);
            this.ultraButtonCancel.ImageSize = Sizes.Size24;

            // Built from the button captions so the help text matches them, replacing the
            // designer's placeholder text.
            infoPanelCreateEmptyCollection.HelpText = string.Format("Click {0} to create an empty collections database.  When complete, you can add all the coins in your collection.", ultraButtonCreateEmpty.Text);
            infoPanelCreateFromSpreadsheet.HelpText = string.Format("Click {0} to create a collections database from coins you have saved in an Excel spreadsheet.", ultraButtonCreateSpreadsheet.Text);

            this.ultraButtonCreateEmpty.Click += this.ultraButtonCreateEmpty_Click;
            this.ultraButtonCreateSpreadsheet.Click += this.ultraButtonCreateSpreadsheet_Click;
        }

        /// <summary>
        /// Returns true at once when Confirm is false. Otherwise it returns true only if the user
        /// answers Yes to the warning.
        /// </summary>
        private bool ConfirmCreate()
        {
            if (this.Confirm)
            {
                StringBuilder message = new StringBuilder();
                message.Append("Creating a collections database removes all existing information and cannot be undone.")
                                 .AppendLine(" This process will take a few moments.")
                                 .AppendLine()
                                 .AppendLine("Are you sure you want to remove all existing information and create a new collections database?");

                return (OrMessageBox.ShowMessageBoxYesNo(this, message.ToString(), null) == DialogResult.Yes);
            }
            return true;
        }

        private void ultraButtonCreateSpreadsheet_Click(object sender, EventArgs e)
        {
            if (ConfirmCreate())
            {
                // This form closes only when the spreadsheet dialog returns OK. On any other
                // result it stays open, so the user can pick another option.
                if (UIHelper.ShowDialog(this, new NewDatabaseExcel(), true) == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        private void ultraButtonCreateEmpty_Click(object sender, EventArgs e)
        {
            if (ConfirmCreate())
            {
                // If this call throws, the two lines below never run, so the form stays open and
                // its DialogResult is left unset.
                Context.CreateDatabase();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
