/*
 * A narrow vertical panel holding two 28-pixel arrow buttons whose clicks are forwarded as the
 * ClickUp and ClickDown events, with the panel as sender. Handlers are kept in private delegate
 * fields through explicit add and remove accessors. The button images and click wiring are
 * attached in OnLoad, outside design mode, so neither event can fire before the control loads.
 */
namespace OR.Core.Views
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;

    [ToolboxItem(true)]
    public sealed class UpDownPanel : UserControl
    {
        /// <summary>
        /// Combined subscriber lists behind ClickUp and ClickDown; each is null while it has no
        /// subscribers.
        /// </summary>
        private EventHandler _clickUpHandler;
        private EventHandler _clickDownHandler;

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UltraButton ButtonDown;
        private UltraButton ButtonUp;
        #endregion
        #region Public Events - with Proper EventHandlers
        // - Occurs when a Click Up occurs
        [Category(OR.Core.Design.DesignerCategory.Event)]
        [Description("Occurs when the Click Up event occurs.")]
        [Browsable(true)]
        public event EventHandler ClickUp
        {
            // Removing a handler that was never added leaves the delegate unchanged, as delegate
            // subtraction does.
            add
            {
                _clickUpHandler += value;
            }
            remove
            {
                _clickUpHandler -= value;
            }
        }
        // - Occurs when a Click Down occurs
        [Category(OR.Core.Design.DesignerCategory.Event)]
        [Description("Occurs when the Click Down event occurs.")]
        [Browsable(true)]
        public event EventHandler ClickDown
        {
            add
            {
                _clickDownHandler += value;
            }
            remove
            {
                _clickDownHandler -= value;
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public UpDownPanel()
        {
            InitializeComponent();
        }
        #endregion Constructors
        #region Event Handlers
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (OR.Core.Design.Util.DesignMode)
                return;
            this.ButtonUp.Appearance.Image = OrResourceManager.GetResource(OrResourceName.ArrowUp24);
            this.ButtonDown.Appearance.Image = OrResourceManager.GetResource(OrResourceName.ArrowDown24);
            // The chained assignment gives both buttons the same 24-pixel image inside their
            // 28-pixel frames.
            this.ButtonUp.ImageSize = this.ButtonDown.ImageSize 
                = Sizes.Size24;
            this.ButtonUp.Click += new System.EventHandler(this.ButtonUp_Click);
            this.ButtonDown.Click += new System.EventHandler(this.ButtonDown_Click);
        }

        /// <summary>
        /// Re-raises the down button's click with this panel as sender and the original event args;
        /// does nothing when no handler is attached.
        /// </summary>
        private void ButtonDown_Click(object sender, EventArgs e)
        {
            if(_clickDownHandler != null)
                _clickDownHandler(this, e);
        }

        /// <summary>
        /// Same forwarding as ButtonDown_Click, for the up button.
        /// </summary>
        private void ButtonUp_Click(object sender, EventArgs e)
        {
            if(_clickUpHandler != null)
                _clickUpHandler(this, e);
        }
        #endregion
        #region Component Designer generated code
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
        /// Equal minimum and maximum widths fix the width at 36, while the height may range from
        /// 100 to 999; the buttons keep fixed positions from the top.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ButtonUp = new Infragistics.Win.Misc.UltraButton();
            this.ButtonDown = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // ButtonUp
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ButtonUp.Appearance = appearance1;
            this.ButtonUp.Location = new System.Drawing.Point(4, 28);
            this.ButtonUp.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonUp.MaximumSize = new System.Drawing.Size(28, 28);
            this.ButtonUp.MinimumSize = new System.Drawing.Size(28, 28);
            this.ButtonUp.Name = "ButtonUp";
            this.ButtonUp.Size = new System.Drawing.Size(28, 28);
            this.ButtonUp.TabIndex = 4;
            // 
            // ButtonDown
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ButtonDown.Appearance = appearance2;
            this.ButtonDown.Location = new System.Drawing.Point(4, 64);
            this.ButtonDown.Margin = new System.Windows.Forms.Padding(4);
            this.ButtonDown.MaximumSize = new System.Drawing.Size(28, 28);
            this.ButtonDown.MinimumSize = new System.Drawing.Size(28, 28);
            this.ButtonDown.Name = "ButtonDown";
            this.ButtonDown.Size = new System.Drawing.Size(28, 28);
            this.ButtonDown.TabIndex = 5;
            // 
            // UpDownPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ButtonUp);
            this.Controls.Add(this.ButtonDown);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(36, 999);
            this.MinimumSize = new System.Drawing.Size(36, 100);
            this.Name = "UpDownPanel";
            this.Size = new System.Drawing.Size(36, 100);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
