/*
 * Options dialog where picking a style tile previews it at once through UIHelper.LoadStyle, while
 * the saved setting changes only when OK is clicked. Cancel reloads the style that was saved when
 * the window opened. The two fields hold the saved style and the previewed style between these
 * events. On the Administration tab, the check box enables the create-database button, and a
 * successful create also clicks OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using OR.Collection.Properties;
using OR.Collection.Views.Common;
using OR.Core;
using OR.Core.Design;

namespace OR.Collection.Views.Options
{
    /// <summary>
    /// User options/administration window
    /// </summary>
    internal sealed partial class MainWindow : BaseWindow
    {
        /// <summary>
        /// Style saved in settings when the window loaded; Cancel reloads it to undo any preview.
        /// </summary>
        private string _currentStyle;
        /// <summary>
        /// Last previewed style; it reaches settings only through the OK handler.
        /// </summary>
        private string _proposedStyle;

        public MainWindow()
        {
            InitializeComponent();
        }

        #region overrides
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // DO NOT execute if in Design Mode, because..
            //  1. the resource manager will fail to load any images, and
            //  2. the Setting class won't work
            if (Util.DesignMode) return;

            // button images
            ultraButtonOK.Appearance.Image = OrResourceManager.GetResource(OrResourceName.OK24);
            ultraButtonOK.ImageSize = Sizes.Size24;
            ultraButtonCancel.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Close24);
            ultraButtonCancel.ImageSize = Sizes.Size24;

            _currentStyle = Settings.Default.StyleFile;
            // Starting equal to the saved style means OK with no new selection writes the same
            // value back.
            _proposedStyle = _currentStyle;

            // styles
            ultraListViewStyles.SuspendLayout();
            ultraListViewStyles.ItemSettings.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Backgrounds48);
            ultraListViewStyles.ViewSettingsTiles.ImageSize = Sizes.Size48;

            // Styles are listed alphabetically, and only a style equal to the saved setting is
            // preselected; if none matches, nothing is selected.
            foreach (var style in UIHelper.AvailableStyles.OrderBy(x => x))
            {
                var item = new Infragistics.Win.UltraWinListView.UltraListViewItem {Key = style, Value = style};

                ultraListViewStyles.Items.Add(item);
                if (style.Equals(Settings.Default.StyleFile))
                {
                    ultraListViewStyles.SelectedItems.Add(item, true);
                }
            }
            // Handlers are attached only after the list is filled, so the preselection above
            // neither previews a style nor changes _proposedStyle.
            ultraListViewStyles.ResumeLayout();

            // event handlers
            ultraListViewStyles.ItemSelectionChanged += ultraListViewStyles_ItemSelectionChanged;
            ultraCheckEditorEnable.CheckedChanged += ultraCheckEditorEnable_CheckedChanged;
            ultraButtonCreateDatabase.Click += ultraButtonCreateDatabase_Click;
            ultraButtonOK.Click += ultraButtonOK_Click;
            ultraButtonCancel.Click += ultraButtonCancel_Click;
        }
        #endregion

        #region event handlers
        private void ultraButtonCreateDatabase_Click(object sender, EventArgs e)
        {
            // A successful create clicks OK, which saves the proposed style and, because OK
            // carries DialogResult.OK, closes this window too.
            var retVal = UIHelper.ShowDialog(this, new NewDatabase(true), true);
            if (retVal == DialogResult.OK)
            {
                ultraButtonOK.PerformClick();
            }
        }

        private void ultraCheckEditorEnable_CheckedChanged(object sender, EventArgs e)
        {
            // The button starts disabled in the designer and only the check box enables it.
            ultraButtonCreateDatabase.Enabled = ultraCheckEditorEnable.Checked;
        }

        private void ultraListViewStyles_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
        {
            // Selection events also fire when an item is deselected; an empty selection keeps the
            // previous proposal.
            if (ultraListViewStyles.SelectedItems.Count == 0) return;

            var item = ultraListViewStyles.SelectedItems[0];

            _proposedStyle = item.Key;
            // Applies the style to the running UI at once as a preview.
            UIHelper.LoadStyle(_proposedStyle);
        }

        private void ultraButtonOK_Click(object sender, EventArgs e)
        {
            // No LoadStyle here, because the style was already applied when it was selected.
            Settings.Default.StyleFile = _proposedStyle;
        }

        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            UIHelper.LoadStyle(_currentStyle);
        }
        #endregion
    }
}
