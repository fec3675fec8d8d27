using Infragistics.Win.UltraWinGrid;
using OR.Core.Views;

namespace OR.Collection.Views
{
    internal partial class EditMints
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridMints = new Infragistics.Win.UltraWinGrid.UltraGrid();
            OrInfoPanel infoPanel1 = new OrInfoPanel();
            UltraGridBand ultraGridBand1 = new UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridMints)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(infoPanel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonOK);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraButtonCancel);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGridMints);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(542, 440);
            this.ultraPanel1.TabIndex = 0;
            this.ultraPanel1.TabStop = false;
            // 
            // infoPanel1
            // 
            infoPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            infoPanel1.BackColor = System.Drawing.Color.Transparent;
            infoPanel1.HelpText = "Mints of coins in your collection.  Changing a mint here will change the mint of" +
                " all coins having that mint.";
            infoPanel1.Location = new System.Drawing.Point(12, 335);
            infoPanel1.MinimumSize = new System.Drawing.Size(36, 36);
            infoPanel1.Name = "infoPanel1";
            infoPanel1.Size = new System.Drawing.Size(518, 45);
            infoPanel1.TabIndex = 1;
            infoPanel1.TabStop = false;
            // 
            // ultraButtonOK
            // 
            this.ultraButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ultraButtonOK.Location = new System.Drawing.Point(332, 398);
            this.ultraButtonOK.Name = "ultraButtonOK";
            this.ultraButtonOK.Size = new System.Drawing.Size(96, 30);
            this.ultraButtonOK.TabIndex = 2;
            this.ultraButtonOK.Text = "&OK";
            // 
            // ultraButtonCancel
            // 
            this.ultraButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Location = new System.Drawing.Point(434, 398);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(96, 30);
            this.ultraButtonCancel.TabIndex = 3;
            this.ultraButtonCancel.Text = "&Cancel";
            // 
            // ultraGridMints
            // 
            this.ultraGridMints.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGridMints.DisplayLayout.AddNewBox.Hidden = false;
            this.ultraGridMints.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.ColHeadersVisible = false;
            this.ultraGridMints.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridMints.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridMints.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ultraGridMints.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridMints.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.ultraGridMints.DisplayLayout.MaxBandDepth = 1;
            this.ultraGridMints.DisplayLayout.Override.DefaultRowHeight = 30;
            this.ultraGridMints.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridMints.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.ultraGridMints.Location = new System.Drawing.Point(12, 12);
            this.ultraGridMints.Name = "ultraGridMints";
            this.ultraGridMints.Size = new System.Drawing.Size(518, 317);
            this.ultraGridMints.TabIndex = 0;
            // 
            // EditMints
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AcceptButton = this.ultraButtonOK;
            this.CancelButton = this.ultraButtonCancel;
            this.ClientSize = new System.Drawing.Size(542, 440);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "EditMints";
            this.ShowInTaskbar = false;
            this.Text = "Mints";
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridMints)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridMints;
        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
    }
}
