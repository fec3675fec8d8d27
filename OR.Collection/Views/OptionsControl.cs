/*
 * Embeddable options panel that starts its theme picker at the saved style. Each theme change is
 * applied and saved immediately, with no confirm or cancel step. The create-database button opens
 * the dialog owned by the hosting form.
 */
using System;
using System.Windows.Forms;
using OR.Collection.Views.Options;
using OR.Core;
using OR.Core.Design;

namespace OR.Collection.Views
{
    internal sealed partial class OptionsControl : UserControl
    {
        public OptionsControl()
        {
            InitializeComponent();
        }

        #region overrides
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // DO NOT execute if in Design Mode, because the Setting class won't work
            if (Util.DesignMode) return;

            themeControl1.ThemeName = Properties.Settings.Default.StyleFile;
            themeControl1.ThemeChanged += ThemeControl1_ThemeChanged;
            ultraButtonCreateDatabase.Click += ultraButtonCreateDatabase_Click;
        }
        #endregion

        #region event handlers
        private void ThemeControl1_ThemeChanged(object sender, Core.Views.ThemeChangedEventArgs e)
        {
            UIHelper.LoadStyle(e.NewTheme);
            // Applied first, then saved, so the setting and the displayed style match after every
            // change.
            Properties.Settings.Default.StyleFile = e.NewTheme;
        }

        private void ultraButtonCreateDatabase_Click(object sender, EventArgs e)
        {
            // The dialog's result is ignored; nothing else in this control reacts to it.
            UIHelper.ShowDialog(ParentForm, new NewDatabase(true), true);
        }
        #endregion

    }

}
