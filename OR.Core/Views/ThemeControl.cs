/*
 * Lists the application's available visual styles in a single-select list under an info header and
 * reports the user's choice through the ThemeChanged event. OnLoad fills the list from
 * UIHelper.AvailableStyles, keying and captioning each item by its style name, and only then
 * attaches the selection handler. Setting ThemeName selects the matching item; after loading, that
 * selection raises ThemeChanged through the same handler.
 */
namespace OR.Core.Views
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinListView;

    [ToolboxItem(true)]
    public sealed class ThemeControl : System.Windows.Forms.UserControl
    {
        #region Private State
        /// <summary>
        /// The last name assigned through ThemeName; it is kept even when no list item has that
        /// key.
        /// </summary>
        private string _themeName;
        private System.ComponentModel.IContainer components = null;
        private OrInfoPanel orInfoPanel1;
        private UltraListView ultraListViewStyles;
        #endregion

        #region Public Events
        // Exposed Events
        public event System.EventHandler<ThemeChangedEventArgs> ThemeChanged;
        /// <summary>
        /// Raises ThemeChanged with this control as sender; nothing happens when no handler is
        /// attached.
        /// </summary>
        private void OnThemeChanged(ThemeChangedEventArgs args)
        {
            if(this.ThemeChanged != null)
                this.ThemeChanged(this, args);
        }
        #endregion Public Events

        #region Constructors
        public ThemeControl()
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region Public Properties
        public string ThemeName
        {
            get
            {
                return _themeName;
            }
            // Always clears the selection, even when the value is unchanged, then selects the item
            // whose key equals the new name under case-sensitive string.Equals. Null or an unknown
            // name leaves nothing selected. Items are added only in OnLoad, so a value set before
            // loading selects nothing; after loading, the new selection raises ThemeChanged.
            set
            {
                if(_themeName != value)
                {
                    _themeName = value;
                }
                this.ultraListViewStyles.SelectedItems.Clear();
                if (_themeName == null) // get out...
                    return;
                foreach(UltraListViewItem item in this.ultraListViewStyles.Items)
                {
                    if(item.Key.Equals(_themeName))
                    {
                        this.ultraListViewStyles.SelectedItems.Add(
                            this.ultraListViewStyles.Items[_themeName]);
                        // Moves focus to the list so the selected item shows as active.
                        this.ultraListViewStyles.Select();
                        break;
                    }
                }
            }
        }
        #endregion

        #region Event Handlers
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (OR.Core.Design.Util.DesignMode)
                return;
            // Runtime only: the list draws through NoFocusRectangle, and every item shares one
            // 24-pixel background image set on the item appearance.
            this.ultraListViewStyles.DrawFilter = new NoFocusRectangle();
            this.ultraListViewStyles.SuspendLayout();
            this.ultraListViewStyles.ItemSettings.Appearance
                .Image = OrResourceManager.GetResource(OrResourceName.Backgrounds24);
            this.ultraListViewStyles.ViewSettingsList.ImageSize = Sizes.Size24;
            // Each style name serves as both key and caption, so ThemeName and the ThemeChanged
            // argument use the same string.
            foreach (string styleName in UIHelper.AvailableStyles)
            {
                this.ultraListViewStyles.Items.Add(styleName, styleName);
            }
            this.ultraListViewStyles.ResumeLayout();
            // Attached after the list is filled, so ThemeChanged can fire only from later
            // selection changes.
            this.ultraListViewStyles.ItemSelectionChanged += 
                new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(
                    this.ultraListViewStyles_ItemSelectionChanged);
        }

        private void ultraListViewStyles_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
        {
            // SelectionType is Single, so the first selected item is the only one; a change that
            // leaves nothing selected raises nothing.
            if (e.SelectedItems.Count == 0)
                return;
            OnThemeChanged(new ThemeChangedEventArgs(e.SelectedItems[0].Key));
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraListViewStyles = new Infragistics.Win.UltraWinListView.UltraListView();
            this.orInfoPanel1 = new OR.Core.Views.OrInfoPanel();
            Infragistics.Win.Misc.UltraPanel ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewStyles)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            ultraPanel1.ClientArea.Controls.Add(this.ultraListViewStyles);
            ultraPanel1.ClientArea.Controls.Add(this.orInfoPanel1);
            ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraPanel1.Location = new System.Drawing.Point(0, 0);
            ultraPanel1.Margin = new System.Windows.Forms.Padding(0);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(280, 250);
            ultraPanel1.TabIndex = 0;
            // 
            // ultraListViewStyles
            // 
            this.ultraListViewStyles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraListViewStyles.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.ultraListViewStyles.Location = new System.Drawing.Point(0, 36);
            this.ultraListViewStyles.Name = "ultraListViewStyles";
            this.ultraListViewStyles.Size = new System.Drawing.Size(280, 214);
            this.ultraListViewStyles.TabIndex = 2;
            this.ultraListViewStyles.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.ultraListViewStyles.ViewSettingsList.MultiColumn = false;
            // 
            // orInfoPanel1
            // 
            this.orInfoPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.orInfoPanel1.HelpText = "Theme and Visual Style";
            this.orInfoPanel1.Location = new System.Drawing.Point(0, 0);
            this.orInfoPanel1.MinimumSize = new System.Drawing.Size(36, 36);
            this.orInfoPanel1.Name = "orInfoPanel1";
            this.orInfoPanel1.Size = new System.Drawing.Size(280, 36);
            this.orInfoPanel1.TabIndex = 1;
            // 
            // ThemeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(ultraPanel1);
            this.Name = "ThemeControl";
            this.Size = new System.Drawing.Size(280, 250);
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewStyles)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
