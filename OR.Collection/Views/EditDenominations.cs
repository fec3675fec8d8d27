/*
 * Lets the user add, rename and remove denominations in an editable grid. One unit of work stays
 * open from OnLoad until FormClosed and tracks every change. Changes are saved only when the form
 * closes through OK and every item is valid. Any other close asks for confirmation and drops the
 * pending changes when the unit of work is disposed.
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
	internal sealed partial class EditDenominations
	{
		/// <summary>
		/// Stays open for the life of the dialog. The bound Denomination objects come from it, so
		/// in-place cell edits are tracked without further calls.
		/// </summary>
		private DataModelUnitOfWork _work;
		private BindingList<Denomination> _denominations;

		public EditDenominations()
		{
			InitializeComponent();
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);
			// In design mode this returns early and _work stays null, which the check in
			// FormClosed allows for.
			if (OR.Core.Design.Util.DesignMode) return;

			ultraButtonOK.Appearance.Image = OrResourceManager.GetResource(OrResourceName.OK24);
			ultraButtonOK.ImageSize = Sizes.Size24;
			ultraButtonCancel.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Close24);
			ultraButtonCancel.ImageSize = Sizes.Size24;

			ultraGridDenominations.DrawFilter = new NoFocusRectangle();
			ultraGridDenominations.DisplayLayout.Bands[0].AddButtonCaption = "Denomination";

			ultraGridDenominations.InitializeLayout += ultraGridDenominations_InitializeLayout;
			ultraGridDenominations.AfterRowInsert += ultraGridDenominations_AfterRowInsert;
			ultraGridDenominations.BeforeRowsDeleted += ultraGridDenominations_BeforeRowsDeleted;
			ultraButtonOK.Click += ultraButtonOK_Click;
			FormClosing += EditDenominations_FormClosing;
			FormClosed += EditDenominations_FormClosed;

			_work = Context.CreateUnitOfWork();
			_denominations = new BindingList<Denomination>(_work.Denominations.ToList());
			ultraGridDenominations.DataSource = _denominations;
		}

		private void ultraGridDenominations_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UIHelper.SetColumnVisibility(e.Layout.Bands, ColumnVisibilityMode.HideAllBut, new[] { "Description" });
			UIHelper.SetColumnCaption(e.Layout.Bands, "Description", "Denomination");

			UltraGridColumn column = e.Layout.Bands[0].Columns["Description"];
			column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
			column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
		}

		private void ultraGridDenominations_AfterRowInsert(object sender, RowEventArgs e)
		{
			// This takes the new row's Index as its position in _denominations and registers that
			// object with the unit of work.
			_work.Add(_denominations[e.Row.Index]);
		}

		private void ultraGridDenominations_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
			// The prompt is replaced, but on Yes the delete is not cancelled, so the grid also
			// removes the rows from the bound list.
			e.DisplayPromptMsg = false;

			StringBuilder message = new StringBuilder();
			message.AppendLine("Are you sure you want to remove these Denominations?")
				.AppendLine()
				.AppendLine("By clicking Yes, these Denominations will be permanently removed and any coin with these Denominations will have its Denomination cleared.")
				.AppendLine()
				.Append("This action cannot be undone.");

			if (OrMessageBox.ShowMessageBoxYesNo(this, message.ToString(), null) != DialogResult.Yes)
			{
				e.Cancel = true;
				return;
			}

			foreach (UltraGridRow row in e.Rows)
			{
				// The object is matched by Id in the bound list, so the instance tracked by _work
				// is the one removed.
				Denomination denomination = _denominations.First(d => d.Id == (int)row.Cells["Id"].Value);
				_work.Remove(denomination);
			}
		}

		private void ultraButtonOK_Click(object sender, System.EventArgs e)
		{
			// This flag tells FormClosing that the close came from OK rather than Cancel, Escape
			// or the window's close box.
			ValidateData = true;
		}

		private void EditDenominations_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (ValidateData)
			{
				// The flag is reset before the checks. If an item is invalid, the next close
				// attempt without OK goes through the confirmation path.
				ValidateData = false;
				foreach (Denomination denomination in _denominations)
				{
					if (!denomination.IsValid)
					{
						// The first invalid item stops the loop. The form stays open and nothing
						// is saved.
						ShowInvalidData(this, denomination.Error);
						e.Cancel = true;
						return;
					}
				}
				_work.SaveChanges();
			}
			else
			{
				// Closing without OK never calls SaveChanges. If the user confirms, all pending
				// adds, removals and edits are dropped when _work is disposed.
				e.Cancel = ConfirmCancel(this) != DialogResult.Yes;
			}
		}

		private void EditDenominations_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Setting the field to null after Dispose keeps a repeated close from disposing the
			// unit of work twice.
			if (_work != null)
			{
				_work.Dispose();
				_work = null;
			}
		}
	}
}
