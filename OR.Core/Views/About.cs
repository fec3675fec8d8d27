/*
 * Builds a fixed-size modal box, centred on its parent, with an AboutControl filling the space
 * above a bottom-docked OK button, and titled after the product at run time.
 */
namespace OR.Core.Views
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Modal about box: an AboutControl with the given product image and an OK button.
    /// </summary>
    public sealed class About : Form
    {
        #region Private State
        private AboutControl aboutControl;
        private Button buttonOK;
        #endregion

        #region Constructors
        public About(object image)
        {
            // Must come before InitializeComponent, which docks, names and adds this control and
            // would fail on a null field.
            this.aboutControl = new AboutControl(image);
            InitializeComponent();
            if (!OR.Core.Design.Util.DesignMode)
                this.Text = "About " + OrAssembly.AssemblyProduct;
        }
        #endregion Constructors

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.buttonOK = new Button();
            this.SuspendLayout();
            // 
            // aboutControl
            // 
            this.aboutControl.Dock = DockStyle.Fill;
            this.aboutControl.Name = "aboutControl";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Dock = DockStyle.Bottom;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(480, 30);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            // 
            // About
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new Size(480, 330);
            this.Controls.Add(this.aboutControl);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
