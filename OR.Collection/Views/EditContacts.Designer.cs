namespace OR.Collection.Views
{
	partial class EditContacts : OR.Collection.Views.Common.BaseWindow
	{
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
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.infoPanel1 = new OR.Core.Views.OrInfoPanel();
			this.ultraButtonClose = new Infragistics.Win.Misc.UltraButton();
			this.ultraGridContacts = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridContacts)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add(this.infoPanel1);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonClose);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraGridContacts);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(542, 441);
			this.ultraPanel1.TabIndex = 0;
			this.ultraPanel1.TabStop = false;
			// 
			// infoPanel1
			// 
			this.infoPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.infoPanel1.BackColor = System.Drawing.Color.Transparent;
			this.infoPanel1.HelpText = "Contacts, Graders, and Vendors.  Changing a contact here will change the contact of all coins associated with the contact.";
			this.infoPanel1.Location = new System.Drawing.Point(12, 344);
			this.infoPanel1.MinimumSize = new System.Drawing.Size(36, 36);
			this.infoPanel1.Name = "infoPanel1";
			this.infoPanel1.Size = new System.Drawing.Size(518, 36);
			this.infoPanel1.TabIndex = 1;
			this.infoPanel1.TabStop = false;
			// 
			// ultraButtonClose
			// 
			this.ultraButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraButtonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ultraButtonClose.Location = new System.Drawing.Point(434, 399);
			this.ultraButtonClose.Name = "ultraButtonClose";
			this.ultraButtonClose.Size = new System.Drawing.Size(96, 30);
			this.ultraButtonClose.TabIndex = 2;
			this.ultraButtonClose.Text = "&Close";
			// 
			// ultraGridContacts
			// 
			this.ultraGridContacts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraGridContacts.DisplayLayout.AddNewBox.Hidden = false;
			this.ultraGridContacts.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridBand1.ColHeadersVisible = false;
			this.ultraGridContacts.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ultraGridContacts.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGridContacts.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGridContacts.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.ultraGridContacts.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGridContacts.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.ultraGridContacts.DisplayLayout.MaxBandDepth = 1;
			this.ultraGridContacts.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridContacts.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ultraGridContacts.DisplayLayout.Override.DefaultRowHeight = 30;
			this.ultraGridContacts.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGridContacts.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
			this.ultraGridContacts.Location = new System.Drawing.Point(12, 12);
			this.ultraGridContacts.Name = "ultraGridContacts";
			this.ultraGridContacts.Size = new System.Drawing.Size(518, 319);
			this.ultraGridContacts.TabIndex = 0;
			// 
			// EditContacts
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.CancelButton = this.ultraButtonClose;
			this.ClientSize = new System.Drawing.Size(542, 441);
			this.Controls.Add(this.ultraPanel1);
			this.Name = "EditContacts";
			this.ShowInTaskbar = false;
			this.Text = "Contacts";
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGridContacts)).EndInit();
			this.ResumeLayout(false);
		}

		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridContacts;
		private OR.Core.Views.OrInfoPanel infoPanel1;
		private Infragistics.Win.Misc.UltraButton ultraButtonClose;
	}
}
