namespace OR.Collection.Views
{
	partial class EditDenominations : OR.Collection.Views.Common.BaseWindow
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
			OR.Core.Views.OrInfoPanel infoPanel1;
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
			this.ultraGridDenominations = new Infragistics.Win.UltraWinGrid.UltraGrid();
			infoPanel1 = new OR.Core.Views.OrInfoPanel();
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridDenominations)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraPanel1
			// 
			this.ultraPanel1.ClientArea.Controls.Add(infoPanel1);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonOK);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonCancel);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraGridDenominations);
			this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(542, 433);
			this.ultraPanel1.TabIndex = 1;
			this.ultraPanel1.TabStop = false;
			// 
			// infoPanel1
			// 
			infoPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			infoPanel1.BackColor = System.Drawing.Color.Transparent;
			infoPanel1.HelpText = "Denominations of coins in your collection.  Changing a denomination here will change the denomination of all coins having that denomination.";
			infoPanel1.Location = new System.Drawing.Point(12, 340);
			infoPanel1.MinimumSize = new System.Drawing.Size(36, 36);
			infoPanel1.Name = "infoPanel1";
			infoPanel1.Size = new System.Drawing.Size(518, 36);
			infoPanel1.TabIndex = 1;
			infoPanel1.TabStop = false;
			// 
			// ultraButtonOK
			// 
			this.ultraButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ultraButtonOK.Location = new System.Drawing.Point(332, 391);
			this.ultraButtonOK.Name = "ultraButtonOK";
			this.ultraButtonOK.Size = new System.Drawing.Size(96, 30);
			this.ultraButtonOK.TabIndex = 2;
			this.ultraButtonOK.Text = "&OK";
			// 
			// ultraButtonCancel
			// 
			this.ultraButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ultraButtonCancel.Location = new System.Drawing.Point(434, 391);
			this.ultraButtonCancel.Name = "ultraButtonCancel";
			this.ultraButtonCancel.Size = new System.Drawing.Size(96, 30);
			this.ultraButtonCancel.TabIndex = 3;
			this.ultraButtonCancel.Text = "&Cancel";
			// 
			// ultraGridDenominations
			// 
			this.ultraGridDenominations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ultraGridDenominations.DisplayLayout.AddNewBox.Hidden = false;
			this.ultraGridDenominations.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			ultraGridBand1.ColHeadersVisible = false;
			this.ultraGridDenominations.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance1.BorderColor = System.Drawing.SystemColors.Window;
			this.ultraGridDenominations.DisplayLayout.GroupByBox.Appearance = appearance1;
			appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGridDenominations.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
			this.ultraGridDenominations.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ultraGridDenominations.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
			this.ultraGridDenominations.DisplayLayout.MaxBandDepth = 1;
			this.ultraGridDenominations.DisplayLayout.Override.DefaultRowHeight = 30;
			this.ultraGridDenominations.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGridDenominations.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
			this.ultraGridDenominations.Location = new System.Drawing.Point(12, 12);
			this.ultraGridDenominations.Name = "ultraGridDenominations";
			this.ultraGridDenominations.Size = new System.Drawing.Size(518, 322);
			this.ultraGridDenominations.TabIndex = 0;
			// 
			// EditDenominations
			// 
			this.AcceptButton = this.ultraButtonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.CancelButton = this.ultraButtonCancel;
			this.ClientSize = new System.Drawing.Size(542, 433);
			this.Controls.Add(this.ultraPanel1);
			this.Name = "EditDenominations";
			this.ShowInTaskbar = false;
			this.Text = "Denominations";
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGridDenominations)).EndInit();
			this.ResumeLayout(false);
		}

		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraButton ultraButtonOK;
		private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridDenominations;
	}
}
