/*
 * Shows every stored contact in a read-only grid and routes all changes through a separate
 * EditContact dialog or a confirmed delete. Each load, and each delete, opens its own short-lived
 * unit of work. The grid never keeps a context open. After any saved change, LoadData rebuilds the
 * grid's list from storage.
 */
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using OR.Collection.Models;
using OR.Core;
using OR.Core.Views;

namespace OR.Collection.Views
{
	internal sealed partial class EditContacts
	{
		public EditContacts()
		{
			InitializeComponent();
		}

		/// <summary>
		/// In design mode this returns before any handler is attached or any data is loaded. The
		/// handlers are attached before LoadData, so InitializeLayout is already in place when the
		/// DataSource is set.
		/// </summary>
		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			if (OR.Core.Design.Util.DesignMode) return;

			ultraButtonClose.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Close24);
			ultraButtonClose.ImageSize = Sizes.Size24;

			ultraGridContacts.DisplayLayout.Bands[0].AddButtonCaption = "Contact";
			ultraGridContacts.DrawFilter = new NoFocusRectangle();

			ultraGridContacts.InitializeLayout += ultraGridContacts_InitializeLayout;
			ultraGridContacts.BeforeRowInsert += ultraGridContacts_BeforeRowInsert;
			ultraGridContacts.BeforeRowsDeleted += ultraGridContacts_BeforeRowsDeleted;
			ultraGridContacts.DoubleClickRow += ultraGridContacts_DoubleClickRow;

			LoadData();
		}

		private void LoadData()
		{
			// ToList pulls all contacts into memory before the unit of work is disposed, so the
			// grid holds plain objects that no open context tracks.
			using (DataModelUnitOfWork work = Context.CreateUnitOfWork())
			{
				ultraGridContacts.DataSource = new BindingList<Contact>(work.Contacts.ToList());
			}
		}

		private void EditContact(object contactId)
		{
			using (EditContact form = new EditContact(contactId))
			{
				// The list is reloaded only when the dialog returns OK, so a cancelled edit causes
				// no new query.
				if (UIHelper.ShowDialog(this, form, false) == DialogResult.OK)
				{
					LoadData();
				}
			}
		}

		private void ultraGridContacts_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// Every column except Name is hidden, so the grid shows one column of contact names.
			UIHelper.SetColumnVisibility(e.Layout.Bands, ColumnVisibilityMode.HideAllBut, new[] { "Name" });
			UIHelper.SetColumnCaption(e.Layout.Bands, "Name", "Name");

			UltraGridColumn column = e.Layout.Bands[0].Columns["Name"];
			column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
			column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
		}

		private void ultraGridContacts_BeforeRowInsert(object sender, BeforeRowInsertEventArgs e)
		{
			// The grid never adds a row of its own. Clicking the add button opens the EditContact
			// dialog with no id instead.
			e.Cancel = true;
			EditContact(null);
		}

		private void ultraGridContacts_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
			// The grid's own prompt and its own deletion are both switched off. Rows leave the
			// grid only through the LoadData call after a confirmed save.
			e.DisplayPromptMsg = false;
			e.Cancel = true;

			StringBuilder message = new StringBuilder();
			message.AppendLine("Are you sure you want to remove these Contacts?")
				.AppendLine()
				.AppendLine("By clicking Yes, these Contacts will be permanently removed and any coin with this Vendor or Grader will have that Vendor or Grader cleared.")
				.AppendLine()
				.Append("This action cannot be undone.");

			if (OrMessageBox.ShowMessageBoxYesNo(this, message.ToString(), null) != DialogResult.Yes)
				return;

			using (DataModelUnitOfWork work = Context.CreateUnitOfWork())
			{
				foreach (UltraGridRow row in e.Rows)
				{
					// Each row's Id is looked up again in the new unit of work, because the grid's
					// objects are not tracked by it.
					work.Remove(work.FindById<Contact>(row.Cells["Id"].Value));
				}
				work.SaveChanges();
			}
			LoadData();
		}

		private void ultraGridContacts_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// A double-click passes the row's Id to the edit dialog.
			EditContact(e.Row.Cells["Id"].Value);
		}
	}
}
