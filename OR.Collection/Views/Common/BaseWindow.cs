/*
 * Form base class that opens centred on its parent and provides a yes/no discard-changes prompt
 * and an invalid-data notice built from the owner's caption.
 */
using System.Windows.Forms;
using OR.Core.Views;

namespace OR.Collection.Views.Common
{
    class BaseWindow : Form
    {
        private System.ComponentModel.IContainer components = null;

        protected bool ValidateData { get; set; }

        protected BaseWindow()
        {
            InitializeComponent();

            ValidateData = false;
        }

        protected DialogResult ConfirmCancel(Form owner)
        {
            return OrMessageBox.ShowMessageBoxYesNo(owner, "Are you sure you want to discard your changes?", null);
        }

        protected void ShowInvalidData(Form owner, string errors)
        {
            // With owner.Text "Orders" and errors "Name is required", the message ends with two
            // line breaks and the error text, then gets a period appended. With empty errors, Trim
            // removes the trailing breaks, so the message already ends in ".".
            string message = string.Format("These {0} cannot be saved. Please correct the information and try again. {1}{1}{2}", owner.Text, System.Environment.NewLine, errors).Trim();

            // Ensure error message ends with a period.
            if (!message.EndsWith(".")) message += ".";

            OrMessageBox.ShowMessageBoxInfo(owner, message, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseWindow));
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "BaseWindow";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
