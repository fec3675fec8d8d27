/*
 * Lets the user edit the list of mints. OnLoad creates a unit of work and copies all its mints
 * into a BindingList that the grid shows. Rows added or deleted in the grid are queued on that
 * unit of work. SaveChanges runs only when the form closes after OK and every mint is valid. Any
 * other close first asks the user to confirm. The unit of work is disposed once the form has
 * closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Mindscape.LightSpeed;
using OR.Collection.Models;
using OR.Core;
using OR.Core.Views;

namespace OR.Collection.Views
{
    internal sealed partial class EditMints : Common.BaseWindow
    {
        /// <summary>
        /// Created in OnLoad, saved in EditMints_FormClosing, then disposed and set to null in
        /// EditMints_FormClosed.
        /// </summary>
        private DataModelUnitOfWork _work;
        private BindingList<Mint> _mints;

        public EditMints()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // At design time the method stops here, so no images are set, no handlers are attached
            // and no unit of work is opened.
            if (OR.Core.Design.Util.DesignMode) return;

            ultraButtonOK.Appearance.Image = OrResourceManager.GetResource(OrResourceName.OK24);
            ultraButtonOK.ImageSize = Sizes.Size24;
            ultraButtonCancel.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Close24);
            ultraButtonCancel.ImageSize = Sizes.Size24;

            ultraGridMints.DrawFilter = new NoFocusRectangle();
            ultraGridMints.DisplayLayout.Bands[0].AddButtonCaption = "Mint";

            // These handlers are attached before DataSource is set, so InitializeLayout already
            // runs for the binding done below.
            ultraGridMints.InitializeLayout += ultraGridMints_InitializeLayout;
            ultraGridMints.AfterRowInsert += ultraGridMints_AfterRowInsert;
            ultraGridMints.BeforeRowsDeleted += ultraGridMints_BeforeRowsDeleted;
            ultraButtonOK.Click += ultraButtonOK_Click;
            FormClosing += EditMints_FormClosing;
            FormClosed += EditMints_FormClosed;

            _work = Context.CreateUnitOfWork();
            // ToList copies the query results into a list, so grid edits go to this BindingList
            // and its Mint objects.
            _mints = new BindingList<Mint>(_work.Mints.ToList());
            ultraGridMints.DataSource = _mints;
        }

        private void ultraGridMints_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UIHelper.SetColumnVisibility(e.Layout.Bands, ColumnVisibilityMode.HideAllBut, "Description");
            UIHelper.SetColumnCaption(e.Layout.Bands, "Description", "Mint");

            var column = e.Layout.Bands[0].Columns["Description"];
            column.CellAppearance.TextVAlign = VAlign.Middle;
            column.CellAppearance.TextHAlign = HAlign.Left;
        }

        private void ultraGridMints_AfterRowInsert(object sender, RowEventArgs e)
        {
            // Gets the new Mint by the row's index in _mints and adds it to the unit of work, so
            // SaveChanges inserts it.
            _work.Add(_mints[e.Row.Index]);
        }

        private void ultraGridMints_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // The grid's own delete prompt is turned off and this Yes/No box is shown instead; any
            // answer but Yes cancels the delete.
            e.DisplayPromptMsg = false;
            var message = new StringBuilder()
                .AppendLine("Are you sure you want to remove these Mints?")
                .AppendLine()
                .AppendLine("By clicking Yes, these Mints will be removed and any coin with these Mints will have its Mint cleared.")
                .AppendLine()
                .Append("This action cannot be undone.");
            if (OrMessageBox.ShowMessageBoxYesNo(this, message.ToString()) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }

            foreach (var row in e.Rows)
            {
                // Finds the mint by the row's Id cell; First throws if no mint in _mints has that
                // Id.
                var mint = _mints.Where(m => m.Id == (int) row.Cells["Id"].Value).First();
                _work.Remove(mint);
            }
        }

        private void ultraButtonOK_Click(object sender, EventArgs e)
        {
            // Only this flag tells EditMints_FormClosing that OK closed the form.
            ValidateData = true;
        }

        private void EditMints_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If OK was not clicked, SaveChanges never runs, so the changes are dropped once the
            // user confirms.
            if (ValidateData)
            {
                // The flag is reset first, so if validation fails and the user then closes another
                // way, they are asked to confirm instead of validation running again.
                ValidateData = false;

                foreach (var m in _mints)
                {
                    if (!m.IsValid)
                    {
                        // The first invalid mint stops the check and keeps the form open, with
                        // nothing saved.
                        ShowInvalidData(this, m.Error);
                        e.Cancel = true;
                        return;
                    }
                }

                _work.SaveChanges();
            }
            else
                e.Cancel = ConfirmCancel(this) != DialogResult.Yes;
        }

        private void EditMints_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This is null when OnLoad stopped early at design time.
            if (_work != null)
            {
                _work.Dispose();
                _work = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
