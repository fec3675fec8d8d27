namespace OR.Collection.Views {
    partial class EditGrades {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            OR.Core.Views.OrInfoPanel infoPanel1;
            Infragistics.Win.UltraWinGrid.UltraGridBand gridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridGrades = new Infragistics.Win.UltraWinGrid.UltraGrid();
            infoPanel1 = new OR.Core.Views.OrInfoPanel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridGrades)).BeginInit();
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
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraGridGrades);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(542, 433);
            this.ultraPanel1.TabIndex = 0;
            this.ultraPanel1.TabStop = false;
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
            // ultraGridGrades
            // 
            this.ultraGridGrades.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGridGrades.DisplayLayout.AddNewBox.Hidden = false;
            this.ultraGridGrades.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            gridBand1.ColHeadersVisible = false;
            this.ultraGridGrades.DisplayLayout.BandsSerializer.Add(gridBand1);
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance1.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGridGrades.DisplayLayout.GroupByBox.Appearance = appearance1;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridGrades.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.ultraGridGrades.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGridGrades.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.ultraGridGrades.DisplayLayout.MaxBandDepth = 1;
            this.ultraGridGrades.DisplayLayout.Override.DefaultRowHeight = 30;
            this.ultraGridGrades.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridGrades.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControlOnLastCell;
            this.ultraGridGrades.Location = new System.Drawing.Point(12, 12);
            this.ultraGridGrades.Name = "ultraGridGrades";
            this.ultraGridGrades.Size = new System.Drawing.Size(518, 322);
            this.ultraGridGrades.TabIndex = 0;
            // 
            // infoPanel1
            // 
            infoPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            infoPanel1.BackColor = System.Drawing.Color.Transparent;
            infoPanel1.HelpText = "Grades of coins in your collection.  Changing a grade here will change the grade of" +
                " all coins having that grade.";
            infoPanel1.Location = new System.Drawing.Point(12, 340);
            infoPanel1.MinimumSize = new System.Drawing.Size(36, 36);
            infoPanel1.Name = "infoPanel1";
            infoPanel1.Size = new System.Drawing.Size(518, 36);
            infoPanel1.TabIndex = 1;
            infoPanel1.TabStop = false;
            // 
            // EditGrades
            // 
            this.AcceptButton = this.ultraButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.ultraButtonCancel;
            this.ClientSize = new System.Drawing.Size(542, 433);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "EditGrades";
            this.ShowInTaskbar = false;
            this.Text = "Grades";
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridGrades)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridGrades;
        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;

    }
}
