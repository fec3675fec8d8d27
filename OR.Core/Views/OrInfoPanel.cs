/*
 * Lays out a fixed 36-pixel info icon on the left with a help-text label filling the rest, and
 * exposes that label's text as a designer property.
 */
namespace OR.Core.Views
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Shows an info icon beside the help text for the surrounding screen; the text wraps to the
    /// panel's width.
    /// </summary>
    [ToolboxItem(true)]
    public sealed class OrInfoPanel : UserControl
    {
        #region Private State
        private PictureBox pictureBoxInfo;
        private Label labelHelpText;
        #endregion

        #region Constructors
        public OrInfoPanel()
        {
            InitializeComponent();
            // In design mode no icon is loaded; a resource that is not an Image gives no icon.
            if (!OR.Core.Design.Util.DesignMode)
                this.pictureBoxInfo.Image = OrResourceManager.GetResource(OrResourceName.Info32) as Image;
        }
        #endregion Constructors

        #region Public Properties
        [Category("OrProperty")]
        [Description("The help text shown beside the info icon.")]
        public string HelpText
        {
            // The label itself holds the text, so no separate field is kept.
            get { return this.labelHelpText.Text; }
            set { this.labelHelpText.Text = value; }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Docking is laid out from the last-added control, so the picture box takes the left first
        /// and the Fill label gets what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxInfo = new PictureBox();
            this.labelHelpText = new Label();
            this.SuspendLayout();
            // 
            // pictureBoxInfo
            // 
            this.pictureBoxInfo.Dock = DockStyle.Left;
            this.pictureBoxInfo.Name = "pictureBoxInfo";
            this.pictureBoxInfo.Size = new Size(36, 36);
            this.pictureBoxInfo.SizeMode = PictureBoxSizeMode.CenterImage;
            this.pictureBoxInfo.TabStop = false;
            // 
            // labelHelpText
            // 
            this.labelHelpText.Dock = DockStyle.Fill;
            this.labelHelpText.Name = "labelHelpText";
            this.labelHelpText.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // OrInfoPanel
            // 
            this.Controls.Add(this.labelHelpText);
            this.Controls.Add(this.pictureBoxInfo);
            this.MinimumSize = new Size(36, 36);
            this.Name = "OrInfoPanel";
            this.Size = new Size(280, 36);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
