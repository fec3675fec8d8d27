using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Mindscape.LightSpeed;
using OR.Collection.Models;
using OR.Core;
using Image = System.Drawing.Image;

namespace OR.Collection.Views
{
	sealed partial class AssetPopup : UserControl
	{
		private int LabelHeight { get; set; }

		private System.ComponentModel.IContainer components = null;

		public AssetPopup()
		{
			InitializeComponent();
			this.LabelHeight = this.ultraLabelDescription.Height;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			if (Core.Design.Util.DesignMode) return;
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.BackColor = Color.Transparent;

			ultraGroupBoxCoin.HeaderAppearance.Image = OrResourceManager.GetResource(OrResourceName.CoinDollar24) as Image;
			ultraPictureBox1.DefaultImage = OrResourceManager.GetResource(OrResourceName.Attachment128) as Image;
		}

		public void LoadAsset(Asset asset)
		{
			if (!String.IsNullOrWhiteSpace(asset.Description))
			{
				this.ultraLabelDescription.Text = asset.Description;
				this.ultraLabelDescription.Height = LabelHeight;
			}
			else
			{
				this.ultraLabelDescription.Text = String.Empty;
				this.ultraLabelDescription.Height = 0;
			}

			if (!String.IsNullOrWhiteSpace(asset.Year))
			{
				this.ultraLabelYear.Text = asset.Year;
				this.ultraLabelYear.Height = LabelHeight;
			}
			else
			{
				this.ultraLabelYear.Text = String.Empty;
				this.ultraLabelYear.Height = 0;
			}

			if (asset.Mint != null && !String.IsNullOrWhiteSpace(asset.Mint.Description))
			{
				this.ultraLabelMint.Text = asset.Mint.Description;
				this.ultraLabelMint.Height = LabelHeight;
			}
			else
			{
				this.ultraLabelMint.Text = String.Empty;
				this.ultraLabelMint.Height = 0;
			}

			if (asset.AssetTags.Count > 0)
			{
				StringBuilder sb = new StringBuilder("Tagged ");
				foreach (var tag in asset.AssetTags)
				{
					sb.Append(tag.Tag.Description).Append(", ");
				}

				this.ultraLabelTags.Text = sb.Remove(sb.Length - 2, 2).ToString().Trim();
				ultraLabelTags.Height = LabelHeight;
			}
			else
			{
				this.ultraLabelTags.Text = String.Empty;
				this.ultraLabelTags.Height = 0;
			}

			Image thumbnail = null;

			if (asset.ThumbnailId.HasValue)
			{
				using (var uow = Context.CreateUnitOfWork())
				{
					var attachment = uow.FindById<Attachment>(asset.ThumbnailId);
					if (attachment != null)
						thumbnail = attachment.GetBitmap();
				}
			}

			if (thumbnail == null)
			{
				thumbnail = Thumbnail.GetDefaultImage().ResolvedThumbnail;
			}

			this.ultraPictureBox1.Image = thumbnail;
		}
	}
}
