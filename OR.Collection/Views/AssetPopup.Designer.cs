using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace OR.Collection.Views
{
	sealed partial class AssetPopup
	{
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			this.ultraGroupBoxCoin = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabelTags = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelMint = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelYear = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelDescription = new Infragistics.Win.Misc.UltraLabel();
			this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCoin)).BeginInit();
			this.ultraGroupBoxCoin.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGroupBoxCoin
			// 
			this.ultraGroupBoxCoin.ContentPadding.Bottom = 8;
			this.ultraGroupBoxCoin.ContentPadding.Left = 8;
			this.ultraGroupBoxCoin.ContentPadding.Right = 8;
			this.ultraGroupBoxCoin.ContentPadding.Top = 8;
			this.ultraGroupBoxCoin.Controls.Add(this.ultraPictureBox1);
			this.ultraGroupBoxCoin.Controls.Add(this.ultraLabelDescription);
			this.ultraGroupBoxCoin.Controls.Add(this.ultraLabelYear);
			this.ultraGroupBoxCoin.Controls.Add(this.ultraLabelMint);
			this.ultraGroupBoxCoin.Controls.Add(this.ultraLabelTags);
			this.ultraGroupBoxCoin.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBoxCoin.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBoxCoin.Name = "ultraGroupBoxCoin";
			this.ultraGroupBoxCoin.Size = new System.Drawing.Size(450, 450);
			this.ultraGroupBoxCoin.TabIndex = 0;
			this.ultraGroupBoxCoin.Text = "Coin";
			// 
			// ultraLabelTags
			// 
			appearance1.TextVAlignAsString = "Middle";
			this.ultraLabelTags.Appearance = appearance1;
			this.ultraLabelTags.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabelTags.Location = new System.Drawing.Point(11, 417);
			this.ultraLabelTags.Name = "ultraLabelTags";
			this.ultraLabelTags.Size = new System.Drawing.Size(428, 22);
			this.ultraLabelTags.TabIndex = 4;
			this.ultraLabelTags.Text = "Asset.Tags";
			// 
			// ultraLabelMint
			// 
			appearance2.TextVAlignAsString = "Middle";
			this.ultraLabelMint.Appearance = appearance2;
			this.ultraLabelMint.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabelMint.Location = new System.Drawing.Point(11, 395);
			this.ultraLabelMint.Name = "ultraLabelMint";
			this.ultraLabelMint.Size = new System.Drawing.Size(428, 22);
			this.ultraLabelMint.TabIndex = 3;
			this.ultraLabelMint.Text = "Asset.Mint";
			// 
			// ultraLabelYear
			// 
			appearance3.TextVAlignAsString = "Middle";
			this.ultraLabelYear.Appearance = appearance3;
			this.ultraLabelYear.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabelYear.Location = new System.Drawing.Point(11, 373);
			this.ultraLabelYear.Name = "ultraLabelYear";
			this.ultraLabelYear.Size = new System.Drawing.Size(428, 22);
			this.ultraLabelYear.TabIndex = 2;
			this.ultraLabelYear.Text = "Asset.Year";
			// 
			// ultraLabelDescription
			// 
			appearance4.TextVAlignAsString = "Middle";
			this.ultraLabelDescription.Appearance = appearance4;
			this.ultraLabelDescription.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraLabelDescription.Location = new System.Drawing.Point(11, 351);
			this.ultraLabelDescription.Name = "ultraLabelDescription";
			this.ultraLabelDescription.Size = new System.Drawing.Size(428, 22);
			this.ultraLabelDescription.TabIndex = 1;
			this.ultraLabelDescription.Text = "Asset.Description";
			// 
			// ultraPictureBox1
			// 
			appearance5.BackColor = System.Drawing.Color.Transparent;
			this.ultraPictureBox1.Appearance = appearance5;
			this.ultraPictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
			this.ultraPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPictureBox1.ImageTransparentColor = System.Drawing.Color.White;
			this.ultraPictureBox1.Location = new System.Drawing.Point(11, 24);
			this.ultraPictureBox1.Name = "ultraPictureBox1";
			this.ultraPictureBox1.Size = new System.Drawing.Size(428, 327);
			this.ultraPictureBox1.TabIndex = 0;
			// 
			// AssetPopup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBoxCoin);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "AssetPopup";
			this.Size = new System.Drawing.Size(450, 450);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCoin)).EndInit();
			this.ultraGroupBoxCoin.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private UltraGroupBox ultraGroupBoxCoin;
		private UltraLabel ultraLabelTags;
		private UltraLabel ultraLabelMint;
		private UltraLabel ultraLabelYear;
		private UltraPictureBox ultraPictureBox1;
		private UltraLabel ultraLabelDescription;
	}
}
