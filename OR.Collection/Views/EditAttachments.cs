/*
 * Shows the attachments that have no AssetId, newest first, in a read-only grid, and lets the user
 * add, delete and open them. The grid's own add and delete are cancelled and done through the
 * database instead. Adding asks for a file and then an EditAttachment dialog before saving.
 * Deleting asks for confirmation and removes each selected row by its Id. After every change
 * LoadData rebuilds the whole list, and each database step uses its own short-lived unit of work.
 */
using System;
using System.Linq;
using System.Text;
using Mindscape.LightSpeed;
using System.Windows.Forms;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using OR.Core;
using OR.Core.Design;
using OR.Collection.Models;
using OR.Collection.Views.Common;
using OR.Core.Views;

namespace OR.Collection.Views
{
	internal sealed class EditAttachments : BaseWindow
	{
		public EditAttachments()
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Runtime setup, event wiring and database access are skipped when the form is hosted
			// in the designer.
			if (Util.DesignMode) return;

			ultraButtonClose.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Close24);
			ultraButtonClose.ImageSize = Sizes.Size24;

			ultraGridAttachments.DisplayLayout.Bands[0].AddButtonCaption = "Attachment";

			// Set no focus rectangle to current row.
			ultraGridAttachments.DrawFilter = new NoFocusRectangle();

			// The handlers are attached before LoadData, so InitializeLayout is already in place
			// when setting DataSource first lays out the grid.
			ultraGridAttachments.InitializeLayout += ultraGridAttachments_InitializeLayout;
			ultraGridAttachments.BeforeRowInsert += ultraGridAttachments_BeforeRowInsert;
			ultraGridAttachments.BeforeRowsDeleted += ultraGridAttachments_BeforeRowsDeleted;
			ultraGridAttachments.DoubleClickRow += ultraGridAttachments_DoubleClickRow;

			LoadData();
		}

		private void LoadData()
		{
			using (var uow = Context.CreateUnitOfWork())
			{
				// The query is turned into a list inside the using block, so the grid never
				// touches the unit of work after it is disposed.
				ultraGridAttachments.DataSource = new BindingList<Attachment>(uow.Find<Attachment>(Entity.Attribute("AssetId") == null).OrderByDescending(d => d.Date).ToList());
			}

			ultraGridAttachments.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, AutoResizeColumnWidthOptions.All);
		}

		private void ultraGridAttachments_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// The Id column is hidden but stays bound, and the double-click and delete handlers
			// read it to look up the entity.
			e.Layout.Bands.SetColumnVisibility(ColumnVisibilityMode.HideAllBut, "Date", "OriginalFileName", "Description");
			e.Layout.Bands.SetColumnCaption("Date", "Date");
			e.Layout.Bands.SetColumnCaption("OriginalFileName", "Original File");
			e.Layout.Bands.SetColumnCaption("Description", "Description");

			var column = e.Layout.Bands[0].Columns["Date"];
			column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
			column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;

			column = e.Layout.Bands[0].Columns["OriginalFileName"];
			column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
			column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;

			column = e.Layout.Bands[0].Columns["Description"];
			column.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
			column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
		}

		private void ultraGridAttachments_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// Group-by rows from the OutlookGroupBy view have no Id cell, so they are ignored.
			if (e.Row == null || e.Row.IsGroupByRow) return;

			using (var uow = Context.CreateUnitOfWork())
			{
				var attachment = uow.FindById<Attachment>(e.Row.Cells["Id"].Value);
				AttachmentHelper.StartAttachment(this, attachment);
			}
		}

		private void ultraGridAttachments_BeforeRowInsert(object sender, BeforeRowInsertEventArgs e)
		{
			// The grid insert is always cancelled, even if the user aborts, because the new row
			// only appears through the reload below.
			e.Cancel = true;

			openFileDialog1.Title = Text;
			if (openFileDialog1.ShowDialog(this) != DialogResult.OK) return;

			var attachment = Attachment.CreateAttachment(openFileDialog1.FileName);

			// Nothing is stored unless the edit dialog returns OK.
			if (this.ShowDialog(new EditAttachment(attachment), true) != DialogResult.OK) return;

			using (var uow = Context.CreateUnitOfWork())
			{
				uow.Add(attachment);
				uow.SaveChanges();
			}

			LoadData();
		}

		private void ultraGridAttachments_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
		{
			// Both the grid's own prompt and its delete are suppressed, so rows leave the grid
			// only after the database removal and reload.
			e.DisplayPromptMsg = false;
			e.Cancel = true;

			var text = new StringBuilder();
			text.AppendLine("Are you sure you want to remove these Attachments?")
				.AppendLine()
				.AppendLine("By clicking Yes, these Attachments will be permanently removed.")
				.AppendLine()
				.Append("This action cannot be undone.");
			if (OrMessageBox.ShowMessageBoxYesNo(this, text.ToString(), null) != DialogResult.Yes) return;

			using (var uow = Context.CreateUnitOfWork())
			{
				foreach (UltraGridRow row in e.Rows)
				{
					// All rows are removed in one unit of work, and SaveChanges commits them
					// together.
					uow.Remove(uow.FindById<Attachment>(row.Cells["Id"].Value));
				}
				uow.SaveChanges();
			}

			LoadData();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.ultraButtonClose = new Infragistics.Win.Misc.UltraButton();
			this.ultraGridAttachments = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			Infragistics.Win.Misc.UltraPanel ultraPanel;
			OR.Core.Views.OrInfoPanel infoPanel1;

			ultraPanel = new Infragistics.Win.Misc.UltraPanel();
			infoPanel1 = new OR.Core.Views.OrInfoPanel();
			ultraPanel.ClientArea.SuspendLayout();
			ultraPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridAttachments)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGridAttachments
			// 
			ultraGridAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			ultraGridAttachments.DisplayLayout.AddNewBox.Hidden = false;
			ultraGridAttachments.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridAttachments.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			ultraGridAttachments.DisplayLayout.GroupByBox.Prompt = "Drag a column heading here to group by that column.";
			ultraGridAttachments.DisplayLayout.MaxBandDepth = 1;
			ultraGridAttachments.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			ultraGridAttachments.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			ultraGridAttachments.DisplayLayout.Override.DefaultRowHeight = 50;
			ultraGridAttachments.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			ultraGridAttachments.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			ultraGridAttachments.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			ultraGridAttachments.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			ultraGridAttachments.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			ultraGridAttachments.Location = new System.Drawing.Point(12, 12);
			ultraGridAttachments.Name = "ultraGridAttachments";
			ultraGridAttachments.Size = new System.Drawing.Size(694, 410);
			ultraGridAttachments.TabIndex = 1;
			// 
			// ultraPanel1
			// 
			ultraPanel.ClientArea.Controls.Add(this.ultraButtonClose);
			ultraPanel.ClientArea.Controls.Add(infoPanel1);
			ultraPanel.ClientArea.Controls.Add(ultraGridAttachments);
			ultraPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			ultraPanel.Location = new System.Drawing.Point(0, 0);
			ultraPanel.Name = "ultraPanel1";
			ultraPanel.Size = new System.Drawing.Size(718, 519);
			ultraPanel.TabIndex = 0;
			// 
			// ultraButtonClose
			// 
			this.ultraButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraButtonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ultraButtonClose.Location = new System.Drawing.Point(610, 477);
			this.ultraButtonClose.Name = "ultraButtonClose";
			this.ultraButtonClose.Size = new System.Drawing.Size(96, 30);
			this.ultraButtonClose.TabIndex = 14;
			this.ultraButtonClose.Text = "&Close";
			// 
			// infoPanel1
			// 
			infoPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			infoPanel1.BackColor = System.Drawing.Color.Transparent;
			infoPanel1.HelpText = "Attachments unrelated to any specific coin in your collection.";
			infoPanel1.Location = new System.Drawing.Point(12, 428);
			infoPanel1.MinimumSize = new System.Drawing.Size(36, 36);
			infoPanel1.Name = "infoPanel1";
			infoPanel1.Size = new System.Drawing.Size(694, 36);
			infoPanel1.TabIndex = 12;
			infoPanel1.TabStop = false;
			//
			// openFileDialog1
			// 
			openFileDialog1.Filter = "All files|*.*";
			openFileDialog1.InitialDirectory = @"\";
			openFileDialog1.Title = "Attachment";
			// 
			// EditAttachments
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.CancelButton = this.ultraButtonClose;
			this.ClientSize = new System.Drawing.Size(718, 519);
			this.Controls.Add(ultraPanel);
			this.Name = "EditAttachments";
			this.ShowInTaskbar = false;
			this.Text = "Attachments";
			ultraPanel.ClientArea.ResumeLayout(false);
			ultraPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGridAttachments)).EndInit();
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components = null;

		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridAttachments;
		private Infragistics.Win.Misc.UltraButton ultraButtonClose;
		private OpenFileDialog openFileDialog1;

	}
}
