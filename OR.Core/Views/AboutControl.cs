namespace OR.Core.Views
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Shows the given product image with the product, version, copyright, company and licence
    /// read from the entry assembly (OrAssembly).
    /// </summary>
    [ToolboxItem(false)]
    public sealed class AboutControl : UserControl
    {
        #region Private State
        private PictureBox pictureBoxImage;
        private Label labelProduct;
        private Label labelVersion;
        private Label labelCopyright;
        private Label labelCompany;
        private TextBox textBoxEULA;
        #endregion

        #region Constructors
        /// <summary>
        /// The image is typed as object because OrResourceManager.GetResource returns object.
        /// </summary>
        public AboutControl(object image)
        {
            // Runs first because it creates the controls the rest of the constructor fills.
            InitializeComponent();
            // A null or a non-Image object leaves the picture empty instead of throwing.
            this.pictureBoxImage.Image = image as Image;
            // In design mode the labels stay empty and OrAssembly is not read.
            if (OR.Core.Design.Util.DesignMode)
                return;
            this.labelProduct.Text = OrAssembly.AssemblyProduct;
            this.labelVersion.Text = "Version " + OrAssembly.AssemblyVersion;
            this.labelCopyright.Text = OrAssembly.AssemblyCopyright;
            this.labelCompany.Text = OrAssembly.AssemblyCompany;
            this.textBoxEULA.Text = OrAssembly.AssemblyEULA;
        }
        #endregion Constructors

        #region Component Designer generated code
        /// <summary>
        /// The image sits in a 128 by 128 square at (12, 12); labels start at x 152, and the
        /// licence box, anchored on all sides, grows with the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxImage = new PictureBox();
            this.labelProduct = new Label();
            this.labelVersion = new Label();
            this.labelCopyright = new Label();
            this.labelCompany = new Label();
            this.textBoxEULA = new TextBox();
            this.SuspendLayout();
            // 
            // pictureBoxImage
            // 
            this.pictureBoxImage.Location = new Point(12, 12);
            this.pictureBoxImage.Name = "pictureBoxImage";
            this.pictureBoxImage.Size = new Size(128, 128);
            this.pictureBoxImage.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxImage.TabStop = false;
            // 
            // labelProduct
            // 
            this.labelProduct.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelProduct.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
            this.labelProduct.Location = new Point(152, 12);
            this.labelProduct.Name = "labelProduct";
            this.labelProduct.Size = new Size(316, 24);
            // 
            // labelVersion
            // 
            this.labelVersion.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelVersion.Location = new Point(152, 44);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new Size(316, 20);
            // 
            // labelCopyright
            // 
            this.labelCopyright.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelCopyright.Location = new Point(152, 68);
            this.labelCopyright.Name = "labelCopyright";
            this.labelCopyright.Size = new Size(316, 20);
            // 
            // labelCompany
            // 
            this.labelCompany.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelCompany.Location = new Point(152, 92);
            this.labelCompany.Name = "labelCompany";
            this.labelCompany.Size = new Size(316, 20);
            // 
            // textBoxEULA
            // 
            this.textBoxEULA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxEULA.Location = new Point(12, 152);
            this.textBoxEULA.Multiline = true;
            this.textBoxEULA.Name = "textBoxEULA";
            this.textBoxEULA.ReadOnly = true;
            this.textBoxEULA.ScrollBars = ScrollBars.Vertical;
            this.textBoxEULA.Size = new Size(456, 136);
            this.textBoxEULA.TabStop = false;
            // 
            // AboutControl
            // 
            this.Controls.Add(this.pictureBoxImage);
            this.Controls.Add(this.labelProduct);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelCopyright);
            this.Controls.Add(this.labelCompany);
            this.Controls.Add(this.textBoxEULA);
            this.Name = "AboutControl";
            this.Size = new Size(480, 300);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
