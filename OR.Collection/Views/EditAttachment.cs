/*
 * Shows an attachment's description, original file name, date, notes and thumbnail in a dialog for
 * editing. The public constructor stores the attachment, and OnLoad binds the editors to it, so
 * edits go straight into that object. OK and Cancel only set the dialog result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Mindscape.LightSpeed.Linq;
using Infragistics.Documents.Excel;
using System.IO;
using OR.Collection.Models;
using Expr = Mindscape.LightSpeed.Expression;
using OR.Collection.Views.Common;

namespace OR.Collection.Views
{
	internal sealed class EditAttachment : BaseWindow
	{
		#region Properties

		/// <summary>
		/// Set once by the public constructor and read in OnLoad; it must not be null by then, or
		/// the bindings and thumbnail lookup fail.
		/// </summary>
		private Attachment _attachment;

		#endregion

		#region Constructors

		/// <summary>
		/// Private so that callers must pass an attachment; it builds the controls that OnLoad
		/// later binds.
		/// </summary>
		private EditAttachment()
		{
			InitializeComponent();
		}

		public EditAttachment(Attachment attachment)
			: this()
		{
			_attachment = attachment;
		}

		#endregion

		#region Form Event Handlers

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

            // The designer texts are placeholders such as "Attachment.Notes", which these lines
            // overwrite.
            ultraLabelAttachmentDescription.Text = "Description";
            ultraLabelOrigFileName.Text = "Original File";
            ultraLabelAttachmentDate.Text = "Date";
            ultraLabelAttachmentNotes.Text = "Notes";

			// The last argument turns on formatting. The file-name editor is read-only, so its
			// binding only displays the value.
			this.ultraTextEditorDescription.DataBindings.Add("Value", this._attachment, "Description", true);
			this.ultraTextEditorOrigFileName.DataBindings.Add("Value", this._attachment, "OriginalFileName", true);
			this.ultraDateTimeDate.DataBindings.Add("Value", this._attachment, "Date", true);
			this.ultraTextEditorNotes.DataBindings.Add("Value", this._attachment, "Notes", true);

            this.ultraPictureBox1.Image = AttachmentHelper.GetThumbnail(this._attachment, 128).ResolvedThumbnail;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Forms Designer generated code

		/// <summary>
		/// The OK and Cancel buttons are also the AcceptButton and CancelButton, so Enter and
		/// Escape close the dialog with that result.
		/// </summary>
		private void InitializeComponent()
		{
			OR.Core.Views.OrInfoPanel infoPanel1;
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			this.ultraLabelAttachmentNotes = new Infragistics.Win.Misc.UltraLabel();
			this.ultraTextEditorNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraTextEditorOrigFileName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelOrigFileName = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelAttachmentDate = new Infragistics.Win.Misc.UltraLabel();
			this.ultraDateTimeDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraTextEditorDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.ultraLabelAttachmentDescription = new Infragistics.Win.Misc.UltraLabel();
			infoPanel1 = new OR.Core.Views.OrInfoPanel();
			this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorOrigFileName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeDate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDescription)).BeginInit();
			this.SuspendLayout();
			// 
			// infoPanel1
			// 
			infoPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
												| System.Windows.Forms.AnchorStyles.Right));
			infoPanel1.BackColor = System.Drawing.Color.Transparent;
			infoPanel1.HelpText = "Attachment information.";
			infoPanel1.Location = new System.Drawing.Point(12, 284);
			infoPanel1.MinimumSize = new System.Drawing.Size(36, 36);
			infoPanel1.Name = "infoPanel1";
			infoPanel1.Size = new System.Drawing.Size(713, 36);
			infoPanel1.TabIndex = 9;
			infoPanel1.TabStop = false;
			// 
			// ultraPanel1
			// 
			// 
			// ultraPanel1.ClientArea
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonOK);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonCancel);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPictureBox1);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabelAttachmentNotes);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraTextEditorNotes);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraTextEditorOrigFileName);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabelOrigFileName);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabelAttachmentDate);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraDateTimeDate);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraTextEditorDescription);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabelAttachmentDescription);
			this.ultraPanel1.ClientArea.Controls.Add(infoPanel1);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(737, 375);
			this.ultraPanel1.TabIndex = 0;
			this.ultraPanel1.TabStop = false;
			// 
			// ultraPictureBox1
			// 
			this.ultraPictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox1.Location = new System.Drawing.Point(12, 12);
			this.ultraPictureBox1.Name = "ultraPictureBox1";
			this.ultraPictureBox1.Size = new System.Drawing.Size(256, 256);
			this.ultraPictureBox1.TabIndex = 0;
			// 
			// ultraLabelAttachmentNotes
			// 
			this.ultraLabelAttachmentNotes.Appearance.TextVAlignAsString = "Middle";
			this.ultraLabelAttachmentNotes.Location = new System.Drawing.Point(295, 126);
			this.ultraLabelAttachmentNotes.Name = "ultraLabelAttachmentNotes";
			this.ultraLabelAttachmentNotes.Size = new System.Drawing.Size(106, 23);
			this.ultraLabelAttachmentNotes.TabIndex = 7;
			this.ultraLabelAttachmentNotes.Text = "Attachment.Notes";
			// 
			// ultraTextEditorNotes
			// 
			this.ultraTextEditorNotes.AcceptsReturn = true;
			this.ultraTextEditorNotes.Location = new System.Drawing.Point(295, 155);
			this.ultraTextEditorNotes.Multiline = true;
			this.ultraTextEditorNotes.Name = "ultraTextEditorNotes";
			this.ultraTextEditorNotes.Scrollbars = System.Windows.Forms.ScrollBars.Both;
			this.ultraTextEditorNotes.Size = new System.Drawing.Size(430, 112);
			this.ultraTextEditorNotes.TabIndex = 8;
			// 
			// ultraTextEditorOrigFileName
			// 
			this.ultraTextEditorOrigFileName.Location = new System.Drawing.Point(407, 41);
			this.ultraTextEditorOrigFileName.Name = "ultraTextEditorOrigFileName";
			this.ultraTextEditorOrigFileName.ReadOnly = true;
			this.ultraTextEditorOrigFileName.Size = new System.Drawing.Size(318, 21);
			this.ultraTextEditorOrigFileName.TabIndex = 4;
			this.ultraTextEditorOrigFileName.TabStop = false;
			// 
			// ultraLabelOrigFileName
			// 
			this.ultraLabelOrigFileName.Appearance.TextVAlignAsString = "Middle";
			this.ultraLabelOrigFileName.Location = new System.Drawing.Point(295, 40);
			this.ultraLabelOrigFileName.Name = "ultraLabelOrigFileName";
			this.ultraLabelOrigFileName.Size = new System.Drawing.Size(106, 23);
			this.ultraLabelOrigFileName.TabIndex = 3;
			this.ultraLabelOrigFileName.Text = "Attachment.OrigFileName";
			// 
			// ultraLabelAttachmentDate
			// 
			this.ultraLabelAttachmentDate.Appearance.TextVAlignAsString = "Middle";
			this.ultraLabelAttachmentDate.Location = new System.Drawing.Point(295, 69);
			this.ultraLabelAttachmentDate.Name = "ultraLabelAttachmentDate";
			this.ultraLabelAttachmentDate.Size = new System.Drawing.Size(106, 23);
			this.ultraLabelAttachmentDate.TabIndex = 5;
			this.ultraLabelAttachmentDate.Text = "Attachment.Date";
			// 
			// ultraDateTimeDate
			// 
			this.ultraDateTimeDate.Location = new System.Drawing.Point(407, 70);
			this.ultraDateTimeDate.Name = "ultraDateTimeDate";
			this.ultraDateTimeDate.PromptChar = ' ';
			this.ultraDateTimeDate.Size = new System.Drawing.Size(101, 21);
			this.ultraDateTimeDate.TabIndex = 6;
			this.ultraDateTimeDate.Value = null;
			// 
			// ultraTextEditorDescription
			// 
			this.ultraTextEditorDescription.Location = new System.Drawing.Point(407, 12);
			this.ultraTextEditorDescription.Name = "ultraTextEditorDescription";
			this.ultraTextEditorDescription.Size = new System.Drawing.Size(318, 21);
			this.ultraTextEditorDescription.TabIndex = 2;
			// 
			// ultraLabelAttachmentDescription
			// 
			this.ultraLabelAttachmentDescription.Appearance.TextVAlignAsString = "Middle";
			this.ultraLabelAttachmentDescription.Location = new System.Drawing.Point(295, 11);
			this.ultraLabelAttachmentDescription.Name = "ultraLabelAttachmentDescription";
			this.ultraLabelAttachmentDescription.Size = new System.Drawing.Size(106, 23);
			this.ultraLabelAttachmentDescription.TabIndex = 1;
			this.ultraLabelAttachmentDescription.Text = "Attachment.Description";
			// 
			// ultraButtonOK
			// 
			this.ultraButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ultraButtonOK.ImageSize = new System.Drawing.Size(24, 24);
			this.ultraButtonOK.Location = new System.Drawing.Point(527, 335);
			this.ultraButtonOK.Name = "ultraButtonOK";
			this.ultraButtonOK.Size = new System.Drawing.Size(96, 28);
			this.ultraButtonOK.TabIndex = 10;
			this.ultraButtonOK.Text = "&OK";
			// 
			// ultraButtonCancel
			// 
			this.ultraButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ultraButtonCancel.ImageSize = new System.Drawing.Size(24, 24);
			this.ultraButtonCancel.Location = new System.Drawing.Point(629, 335);
			this.ultraButtonCancel.Name = "ultraButtonCancel";
			this.ultraButtonCancel.Size = new System.Drawing.Size(96, 28);
			this.ultraButtonCancel.TabIndex = 11;
			this.ultraButtonCancel.Text = "&Cancel";
			// 
			// EditAttachment
			// 
			this.AcceptButton = this.ultraButtonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.CancelButton = this.ultraButtonCancel;
			this.ClientSize = new System.Drawing.Size(737, 375);
			this.Controls.Add(this.ultraPanel1);
			this.Name = "EditAttachment";
			this.ShowInTaskbar = false;
			this.Text = "Attachments";
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ClientArea.PerformLayout();
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorNotes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorOrigFileName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeDate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDescription)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private IContainer components = null;
		private UltraPanel ultraPanel1;
		private UltraButton ultraButtonOK;
		private UltraButton ultraButtonCancel;
		private UltraPictureBox ultraPictureBox1;
		private UltraLabel ultraLabelAttachmentNotes;
		private UltraTextEditor ultraTextEditorNotes;
		private UltraTextEditor ultraTextEditorOrigFileName;
		private UltraLabel ultraLabelOrigFileName;
		private UltraLabel ultraLabelAttachmentDate;
		private UltraDateTimeEditor ultraDateTimeDate;
		private UltraTextEditor ultraTextEditorDescription;
		private UltraLabel ultraLabelAttachmentDescription;

	}
}
