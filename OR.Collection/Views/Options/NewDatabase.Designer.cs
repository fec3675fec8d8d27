namespace OR.Collection.Views.Options
{
    internal sealed partial class NewDatabase
    {
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonCreateEmpty;
        private Infragistics.Win.Misc.UltraButton ultraButtonCreateSpreadsheet;
        private OR.Core.Views.OrInfoPanel infoPanelCreateEmptyCollection;
        private OR.Core.Views.OrInfoPanel infoPanelCreateFromSpreadsheet;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraButtonCreateSpreadsheet = new Infragistics.Win.Misc.UltraButton();
            this.infoPanelCreateFromSpreadsheet = new OR.Core.Views.OrInfoPanel();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCreateEmpty = new Infragistics.Win.Misc.UltraButton();
            this.infoPanelCreateEmptyCollection = new OR.Core.Views.OrInfoPanel();
            Infragistics.Win.Misc.UltraPanel ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            OR.Core.Views.OrInfoPanel infoPanel3 = new OR.Core.Views.OrInfoPanel();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            ultraPanel1.ClientArea.Controls.Add(infoPanel3);
            ultraPanel1.ClientArea.Controls.Add(this.ultraButtonCreateSpreadsheet);
            ultraPanel1.ClientArea.Controls.Add(this.infoPanelCreateFromSpreadsheet);
            ultraPanel1.ClientArea.Controls.Add(this.ultraButtonCancel);
            ultraPanel1.ClientArea.Controls.Add(this.ultraButtonCreateEmpty);
            ultraPanel1.ClientArea.Controls.Add(this.infoPanelCreateEmptyCollection);
            ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraPanel1.Location = new System.Drawing.Point(0, 0);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(630, 485);
            ultraPanel1.TabIndex = 0;
            ultraPanel1.TabStop = false;
            // 
            // infoPanel3
            // 
            infoPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            infoPanel3.BackColor = System.Drawing.Color.Transparent;
            infoPanel3.HelpText = "Creating a collections database may take a few minutes. Please be patient...";
            infoPanel3.Location = new System.Drawing.Point(12, 406);
            infoPanel3.MinimumSize = new System.Drawing.Size(36, 36);
            infoPanel3.Name = "infoPanel3";
            infoPanel3.Size = new System.Drawing.Size(481, 67);
            infoPanel3.TabIndex = 5;
            infoPanel3.TabStop = false;
            // 
            // ultraButtonCreateSpreadsheet
            // 
            this.ultraButtonCreateSpreadsheet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonCreateSpreadsheet.ImageSize = new System.Drawing.Size(48, 48);
            this.ultraButtonCreateSpreadsheet.Location = new System.Drawing.Point(147, 281);
            this.ultraButtonCreateSpreadsheet.Name = "ultraButtonCreateSpreadsheet";
            this.ultraButtonCreateSpreadsheet.Size = new System.Drawing.Size(346, 52);
            this.ultraButtonCreateSpreadsheet.TabIndex = 4;
            this.ultraButtonCreateSpreadsheet.Text = "Create From Spreadsheet";
            // 
            // infoPanelCreateFromSpreadsheet
            // 
            this.infoPanelCreateFromSpreadsheet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.infoPanelCreateFromSpreadsheet.BackColor = System.Drawing.Color.Transparent;
            this.infoPanelCreateFromSpreadsheet.HelpText = "HELP TEXT";
            this.infoPanelCreateFromSpreadsheet.Location = new System.Drawing.Point(12, 194);
            this.infoPanelCreateFromSpreadsheet.MinimumSize = new System.Drawing.Size(36, 36);
            this.infoPanelCreateFromSpreadsheet.Name = "infoPanelCreateFromSpreadsheet";
            this.infoPanelCreateFromSpreadsheet.Size = new System.Drawing.Size(606, 67);
            this.infoPanelCreateFromSpreadsheet.TabIndex = 3;
            this.infoPanelCreateFromSpreadsheet.TabStop = false;
            // 
            // ultraButtonCancel
            // 
            this.ultraButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.ImageSize = new System.Drawing.Size(24, 24);
            this.ultraButtonCancel.Location = new System.Drawing.Point(522, 443);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(96, 30);
            this.ultraButtonCancel.TabIndex = 2;
            this.ultraButtonCancel.Text = "&Cancel";
            // 
            // ultraButtonCreateEmpty
            // 
            this.ultraButtonCreateEmpty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonCreateEmpty.ImageSize = new System.Drawing.Size(48, 48);
            this.ultraButtonCreateEmpty.Location = new System.Drawing.Point(147, 99);
            this.ultraButtonCreateEmpty.Name = "ultraButtonCreateEmpty";
            this.ultraButtonCreateEmpty.Size = new System.Drawing.Size(346, 52);
            this.ultraButtonCreateEmpty.TabIndex = 1;
            this.ultraButtonCreateEmpty.Text = "Create Empty Collection";
            // 
            // infoPanelCreateEmptyCollection
            // 
            this.infoPanelCreateEmptyCollection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.infoPanelCreateEmptyCollection.BackColor = System.Drawing.Color.Transparent;
            this.infoPanelCreateEmptyCollection.HelpText = "HELP TEXT";
            this.infoPanelCreateEmptyCollection.Location = new System.Drawing.Point(12, 12);
            this.infoPanelCreateEmptyCollection.MinimumSize = new System.Drawing.Size(36, 36);
            this.infoPanelCreateEmptyCollection.Name = "infoPanelCreateEmptyCollection";
            this.infoPanelCreateEmptyCollection.Size = new System.Drawing.Size(606, 67);
            this.infoPanelCreateEmptyCollection.TabIndex = 0;
            this.infoPanelCreateEmptyCollection.TabStop = false;
            // 
            // NewDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.ultraButtonCancel;
            this.ClientSize = new System.Drawing.Size(630, 485);
            this.Controls.Add(ultraPanel1);
            this.Name = "NewDatabase";
            this.ShowInTaskbar = false;
            this.Text = "Create New Database";
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
