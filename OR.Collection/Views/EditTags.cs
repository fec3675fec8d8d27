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
    internal sealed partial class EditTags : Common.BaseWindow
    {
        private DataModelUnitOfWork _work;
        private BindingList<Tag> _tags;

        public EditTags()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (OR.Core.Design.Util.DesignMode) return;

            ultraButtonOK.Appearance.Image = OrResourceManager.GetResource(OrResourceName.OK24);
            ultraButtonOK.ImageSize = Sizes.Size24;
            ultraButtonCancel.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Close24);
            ultraButtonCancel.ImageSize = Sizes.Size24;

            ultraGridTags.DrawFilter = new NoFocusRectangle();
            ultraGridTags.DisplayLayout.Bands[0].AddButtonCaption = "Tag";

            // These handlers are attached before DataSource is set below, so InitializeLayout runs
            // for the bound columns.
            ultraGridTags.InitializeLayout += ultraGridTags_InitializeLayout;
            ultraGridTags.AfterRowInsert += ultraGridTags_AfterRowInsert;
            ultraGridTags.BeforeRowsDeleted += ultraGridTags_BeforeRowsDeleted;
            ultraButtonOK.Click += ultraButtonOK_Click;
            FormClosing += EditTags_FormClosing;
            FormClosed += EditTags_FormClosed;

            // This unit of work lives as long as the dialog and is disposed in FormClosed.
            _work = Context.CreateUnitOfWork();
            _tags = new BindingList<Tag>(_work.Tags.ToList());
            ultraGridTags.DataSource = _tags;
        }

        private void ultraGridTags_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UIHelper.SetColumnVisibility(e.Layout.Bands, ColumnVisibilityMode.HideAllBut, "Description");
            UIHelper.SetColumnCaption(e.Layout.Bands, "Description", "Tag");

            var column = e.Layout.Bands[0].Columns["Description"];
            column.CellAppearance.TextVAlign = VAlign.Middle;
            column.CellAppearance.TextHAlign = HAlign.Left;
        }

        private void ultraGridTags_AfterRowInsert(object sender, RowEventArgs e)
        {
            // The row index is taken as the position in _tags, the grid's data source, and adding
            // the new tag to the unit of work lets SaveChanges insert it.
            _work.Add(_tags[e.Row.Index]);
        }

        private void ultraGridTags_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // This suppresses the grid's own delete prompt so only this message is shown. Setting
            // e.Cancel keeps the rows.
            e.DisplayPromptMsg = false;
            var message = new StringBuilder()
                .AppendLine("Are you sure you want to remove these Tags?")
                .AppendLine()
                .AppendLine("By clicking Yes, these Tags will be removed and any coin with these Tags will no longer carry them.")
                .AppendLine()
                .Append("This action cannot be undone.");
            if (OrMessageBox.ShowMessageBoxYesNo(this, message.ToString()) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }

            foreach (var row in e.Rows)
            {
                // Each deleted row is matched to its tag by the Id cell. Removal is only recorded
                // in the unit of work until SaveChanges runs.
                var tag = _tags.Where(t => t.Id == (int) row.Cells["Id"].Value).First();
                _work.Remove(tag);
            }
        }

        private void ultraButtonOK_Click(object sender, EventArgs e)
        {
            ValidateData = true;
        }

        private void EditTags_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ValidateData)
            {
                // The flag is reset before checking, so if a tag fails and the dialog stays open,
                // a later close without OK asks to discard instead.
                ValidateData = false;

                foreach (var t in _tags)
                {
                    if (!t.IsValid)
                    {
                        ShowInvalidData(this, t.Error);
                        e.Cancel = true;
                        return;
                    }
                }

                // Nothing is saved unless every tag passes. The first invalid one keeps the
                // dialog open.
                _work.SaveChanges();
            }
            else
                e.Cancel = ConfirmCancel(this) != DialogResult.Yes;
        }

        private void EditTags_FormClosed(object sender, FormClosedEventArgs e)
        {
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
