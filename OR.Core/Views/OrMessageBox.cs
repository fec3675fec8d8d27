/*
 * Shows a modal message dialog with one or two labelled buttons, a large status image and a
 * read-only, scrollable message that can be copied to the clipboard. Callers use one of three
 * static Show methods, which fix the button set, icon and default button and pass them to one
 * private builder. The builder creates the form, configures the buttons through SetButtonProperty,
 * takes caption, icon and placement from the owner, fills in the message and picks the image. It
 * then shows the form modally and disposes it. OnLoad attaches the copy button's image and click
 * handler, except in design mode.
 */
namespace OR.Core.Views
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinListView;
    using Infragistics.Win.UltraWinToolTip;

    public sealed class OrMessageBox : System.Windows.Forms.Form
    {

        #region Private State
        private UltraToolTipManager ultraToolTipManager1;
        private IContainer components = null;
        private UltraButton ultraButtonCopy;
        private UltraLabel ultraLabelImage;
        /// <summary>
        /// Buttons sit at the bottom right, with ultraButton1 rightmost and ultraButton2 to its
        /// left; all start hidden, and SetButtons shows only the ones it configures, so
        /// ultraButton3 stays hidden.
        /// </summary>
        private UltraButton ultraButton3;
        private UltraButton ultraButton2;
        private UltraButton ultraButton1;
        private UltraTextEditor ultraTextEditorMessage;
        #endregion Private State
        #region Constructors
        /// <summary>
        /// Private, so forms are built only by ShowMessageBox, which also owns their disposal.
        /// </summary>
        private OrMessageBox()
        {
            this.InitializeComponent();
        }
        #endregion Constructors
        #region Event Handlers
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In design mode this returns before the copy icon is loaded and before its click
            // handler is wired.
            if (OR.Core.Design.Util.DesignMode)
                return;
            this.ultraButtonCopy.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Copy24);
            this.ultraButtonCopy.Click += new System.EventHandler(this.ultraButtonCopy_Click);
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Passing Button2 leaves No as the accept button (see SetButtons), so Enter answers No;
        /// closing with the title-bar button gives Cancel, as for any WinForms modal form.
        /// </summary>
        public static DialogResult ShowMessageBoxYesNo(Form owner, string text, string caption = null)
        {
            return OrMessageBox.ShowMessageBox(owner, text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question
                , MessageBoxDefaultButton.Button2);
        }
        /// <summary>
        /// Information has the same enum value as Asterisk, so SetFormAttribs shows the info image;
        /// OK is the only button.
        /// </summary>
        public static DialogResult ShowMessageBoxInfo(Form owner, string text, string caption = null)
        {
            return OrMessageBox.ShowMessageBox(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information
                , MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// Hand is the value shared with Error and Stop, which SetFormAttribs maps to the error
        /// image.
        /// </summary>
        public static DialogResult ShowMessageBoxError(Form owner, string text, string caption = null)
        {
            return OrMessageBox.ShowMessageBox(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand
                , MessageBoxDefaultButton.Button1);
        }
        #endregion
        #region Private Methods
        // Base method for three public methods
        private static DialogResult ShowMessageBox(Form owner, string text, string caption
                , MessageBoxButtons buttons, MessageBoxIcon iconType
                , MessageBoxDefaultButton defaultButton)
        {
            // The using block disposes the form and its components after ShowDialog returns; the
            // result has already been captured for the return.
            using (OrMessageBox frm = new OrMessageBox())
            {
                frm.SetButtons(buttons, defaultButton);

                // Set owner/text/caption
                if (owner != null)
                {
                    // With an owner, an explicit caption wins, otherwise the owner's title is
                    // reused; the owner's icon is always copied, and placement stays CenterParent
                    // from the designer.
                    if (caption != null)
                        frm.Text = caption;
                    else
                        frm.Text = owner.Text;
                    frm.Icon = owner.Icon;
                }
                else // null owner
                {
                    if (caption != null)
                        frm.Text = caption;
                    else
                        frm.Text = string.Empty;
                    // Without an owner there is no window to borrow an icon from or centre on, so
                    // the dialog has no icon, stays above other windows and centres on the screen.
                    frm.Icon = null;
                    frm.TopMost = true;
                    frm.StartPosition = FormStartPosition.CenterScreen;
                }
                    
                // Set message
                frm.ultraTextEditorMessage.Text = (!string.IsNullOrWhiteSpace(text)) ? text.Trim() : string.Empty;

                // Show accordingly
                frm.SetFormAttribs(iconType);
                // Blocks until a button carrying a DialogResult is pressed or the window is
                // closed, and returns that result.
                return frm.ShowDialog(owner);
            }
        }

        /// <summary>
        /// Each SetButtonProperty call with a true flag replaces AcceptButton, so ultraButton1 is
        /// accept first and ultraButton2 takes over only when its flag is true. For example, YesNo
        /// with Button2 gives Yes a false flag, so No stays accept; with Button1, Yes becomes
        /// accept. OKCancel works the other way round: OK becomes accept only with Button2. Any
        /// other set, such as RetryCancel, gets a single Close button that returns Cancel.
        /// </summary>
        private void SetButtons(MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton)
        {
            switch(buttons)
            {
                case MessageBoxButtons.OK:
                    this.SetButtonProperty(this.ultraButton1, "&OK", DialogResult.OK, true);
                    break;
                case MessageBoxButtons.OKCancel:
                    this.SetButtonProperty(this.ultraButton1, "&Cancel", DialogResult.Cancel, true);
                    this.SetButtonProperty(this.ultraButton2, "&OK", DialogResult.OK
                        , (defaultButton == MessageBoxDefaultButton.Button2));
                    break;
                case MessageBoxButtons.YesNo:
                    this.SetButtonProperty(this.ultraButton1, "&No", DialogResult.No, true);
                    this.SetButtonProperty(this.ultraButton2, "&Yes", DialogResult.Yes
                        , defaultButton != MessageBoxDefaultButton.Button2);
                    break;
                default:
                    this.SetButtonProperty(this.ultraButton1, "&Close", DialogResult.Cancel, true);
                    break;
            }
        }
        /// <summary>
        /// OK and Yes get the OK image, Cancel and No get the close image, and any other result
        /// gets no image. The accept button moves to tab index 0, ahead of the 10000-range indexes
        /// of the other controls, so it is first in tab order.
        /// </summary>
        private void SetButtonProperty(UltraButton theButton, string buttonText
                , DialogResult dialogResult, bool isAcceptButton)
        {
            theButton.Text = buttonText;
            theButton.DialogResult = dialogResult;
            theButton.ImageSize = Sizes.Size24;
            switch(theButton.DialogResult)
            {
                case DialogResult.OK:
                case DialogResult.Yes:
                    theButton.Appearance.Image = OrResourceManager.GetResource(OrResourceName.OK24);
                    break;
                case DialogResult.Cancel:
                case DialogResult.No:
                    theButton.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Close24);
                    break;
            }
            theButton.Visible = true;
            if(isAcceptButton)
            {
                this.AcceptButton = theButton;
                theButton.TabIndex = 0;
            }
        }
        /// <summary>
        /// Information shares Asterisk's value, and Error and Stop share Hand's, so they land in
        /// those cases. Warning equals Exclamation, and together with None or any other value it
        /// falls through to the risk image.
        /// </summary>
        private void SetFormAttribs(MessageBoxIcon iconType)
        {
            switch(iconType)
            {
                case MessageBoxIcon.Hand:
                    this.ultraLabelImage.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Error128);
                    break;
                case MessageBoxIcon.Asterisk:
                    this.ultraLabelImage.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Info128);
                    break;
                case MessageBoxIcon.Question:
                    this.ultraLabelImage.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Help128);
                    break;
                case MessageBoxIcon.Exclamation:
                default:
                    this.ultraLabelImage.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Risk128);
                    break;
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Copies the shown, trimmed message as plain text. Exceptions from the clipboard are
        /// discarded; an empty message, which Clipboard.SetText rejects, is one such case.
        /// </summary>
        private void ultraButtonCopy_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(this.ultraTextEditorMessage.Text, TextDataFormat.Text);
            }
            catch {}
            return;
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: a 128-pixel image at the top left, the message editor to its
        /// right stretching with the form, the copy button at the bottom left, and three hidden
        /// 96-pixel buttons anchored bottom right. The form can grow but not shrink below 500x260.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Misc.UltraPanel ultraPanel1;
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Copy this message to your Clipboard.", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraButtonCopy = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabelImage = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraTextEditorMessage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorMessage)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            ultraPanel1.ClientArea.Controls.Add(this.ultraButtonCopy);
            ultraPanel1.ClientArea.Controls.Add(this.ultraLabelImage);
            ultraPanel1.ClientArea.Controls.Add(this.ultraButton3);
            ultraPanel1.ClientArea.Controls.Add(this.ultraButton2);
            ultraPanel1.ClientArea.Controls.Add(this.ultraButton1);
            ultraPanel1.ClientArea.Controls.Add(this.ultraTextEditorMessage);
            ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraPanel1.Location = new System.Drawing.Point(0, 0);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(484, 221);
            ultraPanel1.TabIndex = 0;
            // 
            // ultraButtonCopy
            // 
            this.ultraButtonCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraButtonCopy.Location = new System.Drawing.Point(12, 181);
            this.ultraButtonCopy.Name = "ultraButtonCopy";
            this.ultraButtonCopy.Size = new System.Drawing.Size(30, 30);
            this.ultraButtonCopy.TabIndex = 10006;
            this.ultraButtonCopy.TabStop = false;
            ultraToolTipInfo1.ToolTipText = "Copy this message to your Clipboard.";
            this.ultraToolTipManager1.SetUltraToolTip(this.ultraButtonCopy, ultraToolTipInfo1);
            // 
            // ultraLabelImage
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraLabelImage.Appearance = appearance1;
            this.ultraLabelImage.ImageSize = new System.Drawing.Size(128, 128);
            this.ultraLabelImage.Location = new System.Drawing.Point(12, 12);
            this.ultraLabelImage.Name = "ultraLabelImage";
            this.ultraLabelImage.Size = new System.Drawing.Size(128, 128);
            this.ultraLabelImage.TabIndex = 10001;
            // 
            // ultraButton3
            // 
            this.ultraButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButton3.Location = new System.Drawing.Point(172, 181);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(96, 30);
            this.ultraButton3.TabIndex = 10002;
            this.ultraButton3.Visible = false;
            // 
            // ultraButton2
            // 
            this.ultraButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButton2.Location = new System.Drawing.Point(274, 181);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(96, 30);
            this.ultraButton2.TabIndex = 10003;
            this.ultraButton2.Visible = false;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButton1.Location = new System.Drawing.Point(376, 181);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(96, 30);
            this.ultraButton1.TabIndex = 10004;
            this.ultraButton1.Visible = false;
            // 
            // ultraTextEditorMessage
            // 
            this.ultraTextEditorMessage.AlwaysInEditMode = true;
            this.ultraTextEditorMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorMessage.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraTextEditorMessage.Location = new System.Drawing.Point(146, 12);
            this.ultraTextEditorMessage.Multiline = true;
            this.ultraTextEditorMessage.Name = "ultraTextEditorMessage";
            this.ultraTextEditorMessage.NullText = "(No Message)";
            this.ultraTextEditorMessage.ReadOnly = true;
            this.ultraTextEditorMessage.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.ultraTextEditorMessage.Size = new System.Drawing.Size(326, 152);
            this.ultraTextEditorMessage.TabIndex = 10005;
            // 
            // ultraToolTipManager1
            // 
            this.ultraToolTipManager1.ContainingControl = this;
            // 
            // OrMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 221);
            this.Controls.Add(ultraPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 260);
            this.Name = "OrMessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ClientArea.PerformLayout();
            ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorMessage)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
