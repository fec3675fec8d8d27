/*
 * Runs the main window of a coin collection app: a grid of coins, a list of tags beside it, and a
 * ribbon of commands. The constructor hides both panels and wires every handler, and OnShown fills
 * them only after a database exists. LoadMainView rebuilds the tag list and then the grid.
 * Checking tags filters the grid through RefreshContent, while selecting tags and rows feeds the
 * Tag Coins button. Every data read opens its own DataModelUnitOfWork and disposes it at once. The
 * tag list's ItemCheckStateChanged handler is detached while checks are set in code and attached
 * again afterwards, so bulk changes cause only one refresh.
 */
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using OR.Collection.Models;
using OR.Collection.Reports;
using OR.Collection.Views.Common;
using OR.Collection.Views.Options;
using OR.Core;
using OR.Core.Views;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;

namespace OR.Collection.Views
{
    internal sealed partial class AppMainWindow : BaseWindow
    {
        #region Constants
        /// <summary>
        /// Key of the "Untagged Items" entry in the tag list. ultraButtonTagCoins_Click passes list
        /// keys to int.Parse, so this key must stay a numeric string.
        /// </summary>
        const string UNTAGGED_KEY = "-1";
        #endregion

        #region Member Variables
        /// <summary>
        /// Grid settings object built once in the constructor around the "Id" column and handed to
        /// ContentHelper on every refresh.
        /// </summary>
        UltraGridSettings _gridSettings = null;
        #endregion

        #region Constructors
        public AppMainWindow() : base()
        {
            InitializeComponent();
            // Created after InitializeComponent because it needs ultraGridContent to exist.
            _gridSettings = new UltraGridSettings(this.ultraGridContent, "Id", true);
            // Both panels stay hidden until OnShown has a database and has loaded data, so no
            // empty or partly filled view is shown.
            this.ultraPanelContent.Visible = false;
            this.ultraPanelNavigation.Visible = false;
            // Runs before the window is shown, so the saved size, location and state are used when
            // it first appears.
            LoadSettings();

            this.Text = OrAssembly.AssemblyProduct + " " + OrAssembly.AssemblyVersionMajorMinorBuild;

            // Apply Icons
            this.ultraToolbarsManager1.Ribbon.ApplicationMenuButtonImage = OrResourceManager.GetResource(OrResourceName.Coins32);
            // Tools are looked up by the keys given to them in InitializeComponent, so renaming a
            // tool key there means changing it here and in ultraToolbarsManager1_ToolClick too.
            this.ultraToolbarsManager1.Ribbon.Tabs["Home"].Settings.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Home32);
            this.ultraToolbarsManager1.Tools["Options"].SharedProps.AppearancesSmall.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Gear24);
            this.ultraToolbarsManager1.Tools["Options"].SharedProps.AppearancesLarge.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Gear32);
            this.ultraToolbarsManager1.Tools["Options"].SharedProps.DescriptionOnMenu = OrAssembly.AssemblyProduct + " Settings and Options.";
            this.ultraToolbarsManager1.Tools["Backup and Recovery"].SharedProps.AppearancesSmall.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Backup24);
            this.ultraToolbarsManager1.Tools["Backup and Recovery"].SharedProps.AppearancesLarge.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Backup32);
            this.ultraToolbarsManager1.Tools["Backup and Recovery"].SharedProps.DescriptionOnMenu = "Backup and Recovery settings to protect your collection information.";
            this.ultraToolbarsManager1.Tools["About"].SharedProps.AppearancesSmall.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Info24);
            this.ultraToolbarsManager1.Tools["About"].SharedProps.AppearancesLarge.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Info32);
            this.ultraToolbarsManager1.Tools["About"].SharedProps.DescriptionOnMenu = "About " + OrAssembly.AssemblyProduct;
            this.ultraToolbarsManager1.Tools["Exit"].SharedProps.AppearancesSmall.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Close24);
            this.ultraToolbarsManager1.Tools["Exit"].SharedProps.AppearancesLarge.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Close32);
            this.ultraToolbarsManager1.Tools["Add Coin"].SharedProps.AppearancesSmall.Appearance.Image = OrResourceManager.GetResource(OrResourceName.CoinDollarAdd24);
            this.ultraToolbarsManager1.Tools["Add Coin"].SharedProps.AppearancesLarge.Appearance.Image = OrResourceManager.GetResource(OrResourceName.CoinDollarAdd32);
            this.ultraToolbarsManager1.Tools["Find Coin"].SharedProps.AppearancesSmall.Appearance.Image = OrResourceManager.GetResource(OrResourceName.CoinDollarZoom24);
            this.ultraToolbarsManager1.Tools["Find Coin"].SharedProps.AppearancesLarge.Appearance.Image = OrResourceManager.GetResource(OrResourceName.CoinDollarZoom32);
            this.ultraToolbarsManager1.Tools["Attachments"].SharedProps.AppearancesSmall.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Attachment24);
            this.ultraToolbarsManager1.Tools["Attachments"].SharedProps.AppearancesLarge.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Attachment32);
            this.ultraToolbarsManager1.Tools["Refresh"].SharedProps.AppearancesSmall.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Refresh24);
            this.ultraToolbarsManager1.Tools["Refresh"].SharedProps.AppearancesLarge.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Refresh32);
            this.ultraToolbarsManager1.Tools["Save Spreadsheet"].SharedProps.AppearancesSmall.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Spreadsheet24);
            this.ultraToolbarsManager1.Tools["Save Spreadsheet"].SharedProps.AppearancesLarge.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Spreadsheet32);
            this.ultraToolbarsManager1.Tools["Contacts"].SharedProps.AppearancesSmall.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Demographic24);
            this.ultraToolbarsManager1.Tools["Contacts"].SharedProps.AppearancesLarge.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Demographic32);
            this.ultraToolbarsManager1.Tools["Grades"].SharedProps.AppearancesSmall.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Round24);
            this.ultraToolbarsManager1.Tools["Grades"].SharedProps.AppearancesLarge.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Round32);
            this.ultraToolbarsManager1.Tools["Mints"].SharedProps.AppearancesSmall.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Factory24);
            this.ultraToolbarsManager1.Tools["Mints"].SharedProps.AppearancesLarge.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Factory32);
            this.ultraToolbarsManager1.Tools["Denominations"].SharedProps.AppearancesSmall.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Currency24);
            this.ultraToolbarsManager1.Tools["Denominations"].SharedProps.AppearancesLarge.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Currency32);
            this.ultraToolbarsManager1.Tools["Tags"].SharedProps.AppearancesSmall.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Tag24);
            this.ultraToolbarsManager1.Tools["Tags"].SharedProps.AppearancesLarge.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Tag32);
            // Every tag item shares this image. RefreshNavigation sets its own image on the
            // untagged item.
            this.ultraListViewNavigation.ItemSettings.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Tag32);
            this.ultraListViewNavigation.ViewSettingsList.ImageSize = Sizes.Size32;
            this.ultraButtonTagCoins.Appearance.Image = OrResourceManager.GetResource(OrResourceName.TagAdd32);
            this.ultraButtonTagCoins.ImageSize = Sizes.Size32;
            this.ultraButtonTagged.Appearance.Image = OrResourceManager.GetResource(OrResourceName.TagAdd32);
            this.ultraButtonTagged.ImageSize = Sizes.Size32;
            this.ultraButtonUntagged.Appearance.Image = OrResourceManager.GetResource(OrResourceName.TagRemove32);
            this.ultraButtonUntagged.ImageSize = Sizes.Size32;
            this.ultraButtonBoth.Appearance.Image = OrResourceManager.GetResource(OrResourceName.TagStar32);
            this.ultraButtonBoth.ImageSize = Sizes.Size32;
            this.ultraButtonNone.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Tag32);
            this.ultraButtonNone.ImageSize = Sizes.Size32;

            // Eliminate highlight outline.
            this.ultraGridContent.DrawFilter = new NoFocusRectangle();
            // Events are wired here rather than in the designer file. ItemCheckStateChanged is
            // left out on purpose: LoadMainView attaches it only after the first fill of the tag
            // list.
            this.ultraListViewNavigation.DrawFilter = new NoFocusRectangle();

            // Event Handlers
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this.ultraButtonTagged.Click += ultraButtonTagged_Click;
            this.ultraButtonUntagged.Click += ultraButtonUntagged_Click;
            this.ultraButtonBoth.Click += ultraButtonBoth_Click;
            this.ultraButtonNone.Click += ultraButtonNone_Click;
            this.ultraGridContent.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridContent_InitializeLayout);
            this.ultraGridContent.DoubleClickRow += new DoubleClickRowEventHandler(ultraGridContent_DoubleClickRow);
            this.ultraGridContent.AfterSelectChange += new AfterSelectChangeEventHandler(ultraGridContent_AfterSelectChange);
            this.ultraGridContent.MouseEnterElement += ultraGridContent_MouseEnterElement;
            this.ultraGridContent.MouseLeaveElement += ultraGridContent_MouseLeaveElement;
            // One AssetPopup is created here and reused for every thumbnail hover;
            // ultraGridContent_MouseEnterElement loads a new asset into it each time.
            this.ultraPopupControlContainer1.PopupControl = new AssetPopup();
            this.ultraListViewNavigation.ItemSelectionChanged += ultraListViewNavigation_ItemSelectionChanged;
            this.ultraButtonTagCoins.Click += ultraButtonTagCoins_Click;

            // Settings are saved on close however the window is closed, including through
            // ExitApplication.
            this.FormClosing += AppMainWindow_FormClosing;
        }
        #endregion

        #region Member Functions
        /// <summary>
        /// Loads data after the window is visible, so the new-database dialog can use this window
        /// as its owner.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // In design mode there is no database, so loading is skipped and the panels stay
            // hidden.
            if (OR.Core.Design.Util.DesignMode)
                return;

            // If the user cancels the new-database dialog, the app exits without loading anything.
            if (!Context.DatabaseExists)
            {
                if (UIHelper.ShowDialog(this, new NewDatabase(false), true) != System.Windows.Forms.DialogResult.OK)
                {
                    // If a new database wasn't approved then we just exit.
                    ExitApplication();
                    return;
                }
            }

            // The panels become visible only after LoadMainView has filled the tag list and the
            // grid.
            LoadMainView();
            this.ultraPanelContent.Visible = true;
            this.ultraPanelNavigation.Visible = true;
        }
        void AppMainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSettings();
        }
        /// <summary>
        /// Sends each ribbon command to its method by tool key. A key with no case does nothing.
        /// </summary>
        void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                // Options and Backup and Recovery reload the main view whatever the dialog
                // returns, since either could change the data being shown.
                case "Options":
                    UIHelper.ShowDialog(this, new Options.MainWindow(), true);
                    LoadMainView();
                    break;

                case "Backup and Recovery":
                    UIHelper.ShowDialog(this, new BackupRecovery(), true);
                    LoadMainView();
                    break;

                case "About":
                    UIHelper.ShowDialog(this, new OR.Core.Views.About(OrResourceManager.GetResource(OrResourceName.Coins128)), true);
                    break;

                case "Add Coin":
                    this.AddAsset();
                    break;

                case "Find Coin":
                    // Reads the search text from the active tool, which is taken to be the Find
                    // text box when its event fires. The box is cleared after the search runs.
                    this.FindAsset(((TextBoxTool)this.ultraToolbarsManager1.ActiveTool).Text);
                    ((TextBoxTool)this.ultraToolbarsManager1.ActiveTool).Text = string.Empty;
                    break;

                case "Attachments":
                    this.ShowAttachments();
                    break;

                case "Refresh":
                    // Passing null as the search text, unlike FindAsset, refreshes the grid with
                    // no search text.
                    using (DataModelUnitOfWork work = Context.CreateUnitOfWork())
                    {
                        this.RefreshContent(work, null);
                    }
                    break;

                case "Save Spreadsheet":
                    SaveSpreadsheet();
                    break;

                case "Mints":
                    ManageMints();
                    break;

                case "Grades":
                    this.ManageGrades();
                    break;

                case "Denominations":
                    this.ManageDenominations();
                    break;

                case "Contacts":
                    this.ManageContacts();
                    break;

                case "Tags":
                    this.ManageTags();
                    break;

                case "Exit":
                    this.ExitApplication();
                    break;
            }
        }
        /// <summary>
        /// Fires once for each item whose check changes. Each call rebuilds the grid from the
        /// current checks.
        /// </summary>
        void ultraListViewNavigation_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            // The list is disabled while the refresh runs, so the user cannot change checks until
            // it finishes.
            this.ultraListViewNavigation.Enabled = false;
            using (DataModelUnitOfWork work = Context.CreateUnitOfWork())
            {
                this.RefreshContent(work, null);
            }
            this.ultraListViewNavigation.Enabled = true;
        }
        /// <summary>
        /// Sets up the grid's columns each time the grid raises InitializeLayout for a new data
        /// source.
        /// </summary>
        private void ultraGridContent_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            UltraGridBand band0 = e.Layout.Bands[0];

            // Hides every column except these eight. Id stays in the data but not on screen,
            // because the summaries and the handlers read it.
            UIHelper.SetColumnVisibility(e.Layout.Bands, ColumnVisibilityMode.HideAllBut, new string[] { "Thumbnail", "Year", "MintId", "DenominationId", "GradeId", "ResolvedValue", "Variety", "Description" });
            UIHelper.SetColumnCaption(e.Layout.Bands, "Thumbnail", "");
            UIHelper.SetColumnCaption(e.Layout.Bands, "Year", "Year");
            UIHelper.SetColumnCaption(e.Layout.Bands, "MintId", "Mint");
            UIHelper.SetColumnCaption(e.Layout.Bands, "DenominationId", "Denomination");
            UIHelper.SetColumnCaption(e.Layout.Bands, "GradeId", "Grade");
            UIHelper.SetColumnCaption(e.Layout.Bands, "ResolvedValue", "Value");
            UIHelper.SetColumnCaption(e.Layout.Bands, "Variety", "Variety");
            UIHelper.SetColumnCaption(e.Layout.Bands, "Description", "Description");

            UltraGridColumn column;

            column = band0.Columns["Thumbnail"];
            column.Style = ColumnStyle.Image;
            column.CellAppearance.ImageHAlign = HAlign.Center;
            column.CellAppearance.ImageVAlign = VAlign.Middle;
            column.AllowGroupBy = DefaultableBoolean.False;

            column = band0.Columns["Year"];
            column.Header.Appearance.TextHAlign = HAlign.Center;
            column.CellAppearance.TextVAlign = VAlign.Middle;
            column.CellAppearance.TextHAlign = HAlign.Left;

            column = band0.Columns["MintId"];
            // The layout must already hold value lists keyed "Mints", "Denominations" and
            // "Grades". They turn stored ids into display text, and DropDownValidate limits cell
            // values to the list's entries.
            column.ValueList = e.Layout.ValueLists["Mints"];
            column.Header.Appearance.TextHAlign = HAlign.Center;
            column.CellAppearance.TextVAlign = VAlign.Middle;
            column.Style = ColumnStyle.DropDownValidate;
            column.CellAppearance.TextHAlign = HAlign.Left;

            column = band0.Columns["DenominationId"];
            column.ValueList = e.Layout.ValueLists["Denominations"];
            column.Header.Appearance.TextHAlign = HAlign.Center;
            column.CellAppearance.TextVAlign = VAlign.Middle;
            column.Style = ColumnStyle.DropDownValidate;
            column.CellAppearance.TextHAlign = HAlign.Left;

            column = band0.Columns["GradeId"];
            column.ValueList = e.Layout.ValueLists["Grades"];
            column.Header.Appearance.TextHAlign = HAlign.Center;
            column.CellAppearance.TextVAlign = VAlign.Middle;
            column.Style = ColumnStyle.DropDownValidate;
            column.CellAppearance.TextHAlign = HAlign.Left;

            column = band0.Columns["ResolvedValue"];
            column.Header.Appearance.TextHAlign = HAlign.Center;
            column.CellAppearance.TextVAlign = VAlign.Middle;
            column.CellAppearance.TextHAlign = HAlign.Right;

            column = band0.Columns["Variety"];
            column.Header.Appearance.TextHAlign = HAlign.Center;
            column.CellAppearance.TextVAlign = VAlign.Middle;
            column.CellAppearance.TextHAlign = HAlign.Left;

            column = band0.Columns["Description"];
            column.Header.Appearance.TextHAlign = HAlign.Center;
            column.CellAppearance.TextVAlign = VAlign.Middle;
            column.CellAppearance.TextHAlign = HAlign.Left;

            // Sumaries
            band0.Summaries.Clear();
            // Summaries are cleared first because this handler runs again on each rebind, and
            // adding them again would duplicate them. The coin count is taken over Id, so a group
            // of 3 rows shows "3 Coins" in its footer and in the fixed bottom row.
            column = band0.Columns["Id"];
            SummarySettings summarySetting = band0.Summaries.Add(SummaryType.Count, column);
            summarySetting.DisplayFormat = "{0} Coins";
            summarySetting.SummaryPosition = SummaryPosition.Center;
            summarySetting.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed | SummaryDisplayAreas.GroupByRowsFooter;
            summarySetting.Appearance.TextHAlign = HAlign.Center;

            column = band0.Columns["ResolvedValue"];
            summarySetting = band0.Summaries.Add(SummaryType.Sum, column);
            // Added as a Sum and then switched to Custom, so MoneySummaryCalculator computes the
            // value total. It is aligned to the right, like the Value cells.
            summarySetting.SummaryType = SummaryType.Custom;
            summarySetting.CustomSummaryCalculator = new MoneySummaryCalculator();
            summarySetting.DisplayFormat = "{0}";
            summarySetting.SummaryPosition = SummaryPosition.Right;
            summarySetting.SummaryDisplayArea = SummaryDisplayAreas.BottomFixed | SummaryDisplayAreas.GroupByRowsFooter;
            summarySetting.Appearance.TextHAlign = column.CellAppearance.TextHAlign;
        }
        /// <summary>
        /// Opens the editor for the double-clicked coin.
        /// </summary>
        void ultraGridContent_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Only double-clicks on a row or its cells open the editor. Other parts of the row are
            // ignored.
            if (e.RowArea == RowArea.ColumnsList || e.RowArea == RowArea.Row)
            {
                this.EditAsset(e.Row.Cells["Id"].Value);
            }
        }
        private void ultraGridContent_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            SetTaggingAttribs();
        }
        void ultraListViewNavigation_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            SetTaggingAttribs();
        }
        /// <summary>
        /// Tags the selected grid rows with the selected tag items. Tagging uses list selection,
        /// while filtering uses the check boxes.
        /// </summary>
        void ultraButtonTagCoins_Click(object sender, EventArgs e)
        {
            List<int> coinIds = new List<int>();
            for (int i = 0; i < ultraGridContent.Selected.Rows.Count; i++)
                coinIds.Add((int)ultraGridContent.Selected.Rows[i].Cells["Id"].Value);

            // Tag ids come from list item keys, so each selected key must parse as an int.
            List<int> tagIds = ultraListViewNavigation.SelectedItems.Select(tagId => int.Parse(tagId.Key)).ToList();
            // The untagged entry is not a real tag, so it is dropped. Example: rows with Id 12 and
            // 15 are selected and items "3" and "-1" are selected, so coinIds is [12, 15] and
            // tagIds is [3].
            if (tagIds.Contains(int.Parse(UNTAGGED_KEY)))
            {
                tagIds.Remove(int.Parse(UNTAGGED_KEY));
            }

            // If nothing is left on either side, for instance when only "Untagged Items" was
            // selected, the button is disabled and nothing is tagged.
            if (!(coinIds.Count > 0 && tagIds.Count > 0))
            {
                this.ultraButtonTagCoins.Enabled = false;
            }
            else
            {
                StringBuilder message = new StringBuilder();
                message.Append("Are you sure you want to tag the selected coins with the selected tags?").AppendLine().AppendLine();
                message.Append("Click Yes to tag these coins.");

                if (OrMessageBox.ShowMessageBoxYesNo(this, message.ToString(), null) == DialogResult.Yes)
                {
                    // Runs only after the user answers Yes. The grid is then refreshed with no
                    // search text, so new tags show up in the filtered view.
                    AssetTagHelper.TagAssets(coinIds, tagIds);

                    using (DataModelUnitOfWork work = Context.CreateUnitOfWork())
                    {
                        this.RefreshContent(work, null);
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the check handler so that setting many check states in code does not refresh
        /// the grid once per item. Each call must be matched by a call to ResumeTagNavigation.
        /// </summary>
        private void SuspendTagNavigation()
        {
            this.ultraListViewNavigation.SuspendLayout();
            this.ultraListViewNavigation.ItemCheckStateChanged -= ultraListViewNavigation_ItemCheckStateChanged;
        }
        /// <summary>
        /// Attaches the handler again. If Resume ran without a matching Suspend, the handler would
        /// be attached twice and each check change would refresh twice.
        /// </summary>
        private void ResumeTagNavigation()
        {
            this.ultraListViewNavigation.ItemCheckStateChanged += ultraListViewNavigation_ItemCheckStateChanged;
            this.ultraListViewNavigation.ResumeLayout();

            // One refresh covers all the check changes made while the handler was detached.
            using (DataModelUnitOfWork work = Context.CreateUnitOfWork())
            {
                this.RefreshContent(work, null);
            }
        }

        /// <summary>
        /// Checks every real tag and unchecks the untagged entry.
        /// </summary>
        void ultraButtonTagged_Click(object sender, EventArgs e)
        {
            this.SuspendTagNavigation();
            foreach (UltraListViewItem item in this.ultraListViewNavigation.Items)
            {
                // Items are told apart only by comparing their key with UNTAGGED_KEY.
                item.CheckState = (item.Key != UNTAGGED_KEY ? CheckState.Checked : CheckState.Unchecked);
            }
            this.ResumeTagNavigation();
        }
        /// <summary>
        /// Checks only the untagged entry and unchecks every tag.
        /// </summary>
        void ultraButtonUntagged_Click(object sender, EventArgs e)
        {
            this.SuspendTagNavigation();
            foreach (UltraListViewItem item in this.ultraListViewNavigation.Items)
            {
                item.CheckState = (item.Key == UNTAGGED_KEY ? CheckState.Checked : CheckState.Unchecked);
            }
            this.ResumeTagNavigation();
        }
        /// <summary>
        /// Checks every item, including the untagged entry.
        /// </summary>
        void ultraButtonBoth_Click(object sender, EventArgs e)
        {
            this.SuspendTagNavigation();
            foreach (UltraListViewItem item in this.ultraListViewNavigation.Items)
            {
                item.CheckState = CheckState.Checked;
            }
            this.ResumeTagNavigation();
        }
        /// <summary>
        /// Unchecks every item, including the untagged entry.
        /// </summary>
        void ultraButtonNone_Click(object sender, EventArgs e)
        {
            this.SuspendTagNavigation();
            foreach (UltraListViewItem item in this.ultraListViewNavigation.Items)
            {
                item.CheckState = CheckState.Unchecked;
            }
            this.ResumeTagNavigation();
        }
        /// <summary>
        /// Closes the thumbnail popup when the mouse leaves any cell element while it is shown.
        /// </summary>
        void ultraGridContent_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            if (this.ultraPopupControlContainer1.IsDisplayed && e.Element is CellUIElement)
            {
                this.ultraPopupControlContainer1.Close();
            }
        }
        /// <summary>
        /// Hovering over a Thumbnail cell loads that coin by its Id and shows the popup.
        /// </summary>
        void ultraGridContent_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            CellUIElement cell = e.Element as CellUIElement;
            if (cell != null && cell.Cell.Column.Key.Equals("Thumbnail"))
            {
                using (DataModelUnitOfWork work = Context.CreateUnitOfWork())
                {
                    // A unit of work is opened for each hover, and the asset is loaded before the
                    // work is disposed.
                    var asset = work.FindById<Asset>(cell.Row.Cells["Id"].Value);
                    (this.ultraPopupControlContainer1.PopupControl as AssetPopup).LoadAsset(asset);
                    // The popup is placed at the cell's top-right corner. The point is converted
                    // from grid coordinates to screen coordinates, because Show expects a screen
                    // position.
                    Point p = new Point(cell.Rect.Right, cell.Rect.Top);
                    p = this.ultraGridContent.PointToScreen(p);
                    this.ultraPopupControlContainer1.Show(this.ultraGridContent, p);
                }
            }
        }
        #endregion

        #region Application Logic
        /// <summary>
        /// Application.Exit raises FormClosing on open forms, so SaveSettings still runs on this
        /// path.
        /// </summary>
        void ExitApplication()
        {
            System.Windows.Forms.Application.Exit();
        }
        /// <summary>
        /// Restores the style, size, position and state that SaveSettings stored.
        /// </summary>
        void LoadSettings()
        {
            // Apply last used style.
            UIHelper.LoadStyle(Properties.Settings.Default.StyleFile);

            // A height of 0 is taken to mean no size was ever saved, so the designer size of
            // 1000x700 is kept.
            if (Properties.Settings.Default.MainWindowSize.Height > 0)
            {
                this.Size = Properties.Settings.Default.MainWindowSize;
            }
            // Only a saved X greater than 0 is used. A saved X of 0 or less leaves the window
            // centred on the screen.
            if (Properties.Settings.Default.MainWindowLocation.X > 0)
            {
                // StartPosition must be Manual, otherwise CenterScreen would override the Location
                // set on the next line.
                this.StartPosition = FormStartPosition.Manual;
                this.Location = Properties.Settings.Default.MainWindowLocation;
            }
            this.WindowState = Properties.Settings.Default.MainWindowState;
        }
        void SaveSettings()
        {
            // A window closed while minimized comes back normal.
            Properties.Settings.Default.MainWindowState = this.WindowState == FormWindowState.Minimized ? FormWindowState.Normal : this.WindowState;

            // Size and location are saved only when the window is normal. Otherwise the maximized
            // or minimized bounds would replace the normal size to restore.
            if (this.WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.MainWindowSize = this.Size;
                Properties.Settings.Default.MainWindowLocation = this.Location;
            }

            // Any failure while saving settings is swallowed, so closing the window always goes
            // on.
            try
            {
                Properties.Settings.Default.Save();
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the tag list and then the grid from one unit of work. The grid refresh reads
        /// the tag checks, so the list must be filled first.
        /// </summary>
        void LoadMainView()
        {
            using (DataModelUnitOfWork work = Context.CreateUnitOfWork())
            {
                // The check handler is detached while the list is rebuilt, so adding checked items
                // does not start a refresh for each one. It is attached again after the rebuild,
                // and the grid is then refreshed once.
                this.ultraListViewNavigation.ItemCheckStateChanged -= ultraListViewNavigation_ItemCheckStateChanged;
                this.RefreshNavigation(work);
                this.ultraListViewNavigation.ItemCheckStateChanged += ultraListViewNavigation_ItemCheckStateChanged;
                this.RefreshContent(work, null);
            }
        }

        /// <summary>
        /// Brings the tag list in line with the database while keeping the user's existing checks.
        /// New tags start checked, and "Untagged Items" is always placed last.
        /// </summary>
        private void RefreshNavigation(DataModelUnitOfWork work)
        {
            this.ultraListViewNavigation.SuspendLayout();

            // Keys are the tag Ids as strings, to match list item keys.
            Dictionary<string, Tag> tags = work.Tags.OrderBy(to => to.Description).ToDictionary(t => t.Id.ToString(), t => t);
            // The untagged entry's check state is read before the removal loop drops it, so it can
            // be restored when the entry is added again. On the first load it starts unchecked.
            CheckState untaggedCheckstate = CheckState.Unchecked;
            if (this.ultraListViewNavigation.Items.Exists(UNTAGGED_KEY))
            {
                untaggedCheckstate = this.ultraListViewNavigation.Items[UNTAGGED_KEY].CheckState;
            }

            // Remove non-existant tags first.
            List<UltraListViewItem> itemsToRemove = new List<UltraListViewItem>();
            // Any item whose key is not a current tag Id is removed, including the untagged entry.
            // Items are collected first and removed afterwards, because the collection cannot
            // change while it is being enumerated.
            foreach (UltraListViewItem item in this.ultraListViewNavigation.Items)
            {
                if (!tags.ContainsKey(item.Key))
                    itemsToRemove.Add(item);
            }
            foreach (var item in itemsToRemove)
                this.ultraListViewNavigation.Items.Remove(item);

            // Add/Update existing tags.
            foreach (var tag in tags)
            {
                if (this.ultraListViewNavigation.Items.Exists(tag.Key))
                {
                    // Existing items only get their text updated, so their check state stays as
                    // the user left it.
                    this.ultraListViewNavigation.Items[tag.Key].Value = tag.Value.Description;
                }
                else
                {
                    // A tag added since the last refresh appears checked, so its coins are shown
                    // at once.
                    this.ultraListViewNavigation.Items.Add(tag.Key, tag.Value.Description).CheckState = CheckState.Checked;
                }
            }

            // Sort list by name.
            this.ultraListViewNavigation.MainColumn.Sorting = Sorting.Ascending;
            // Sorting is turned on for one pass and then turned off, so the untagged item added
            // next stays at the end instead of being sorted in by name.
            this.ultraListViewNavigation.Items.RefreshSort(true);
            this.ultraListViewNavigation.MainColumn.Sorting = Sorting.None;

            // Add the untagged item last.
            UltraListViewItem untaggedItem = this.ultraListViewNavigation.Items.Add(UNTAGGED_KEY, "Untagged Items");
            untaggedItem.Appearance.Image = OrResourceManager.GetResource(OrResourceName.TagRemove32);
            // Restores the check state read before the rebuild.
            untaggedItem.CheckState = untaggedCheckstate;

            this.ultraListViewNavigation.ResumeLayout();
        }

        /// <summary>
        /// All grid loading goes through ContentHelper. It gets the tag list and UNTAGGED_KEY, so
        /// the checks can drive which coins are shown, and the search text, which may be null.
        /// </summary>
        private void RefreshContent(DataModelUnitOfWork work, string searchText)
        {
            ContentHelper.RefreshContent(this.ultraGridContent, this.ultraListViewNavigation, UNTAGGED_KEY, _gridSettings, work, searchText);
        }
        
        /// <summary>
        /// A null id opens the editor for a new coin instead of an existing one.
        /// </summary>
        private void AddAsset()
        {
            EditAsset(null);
        }
        private void FindAsset(string searchText)
        {
            // Empty search text does nothing, so the grid keeps whatever it showed before.
            if (!string.IsNullOrEmpty(searchText))
            {
                using (DataModelUnitOfWork work = Context.CreateUnitOfWork())
                {
                    this.RefreshContent(work, searchText);
                }
            }
        }
        /// <summary>
        /// The main view is reloaded only when the editor returns OK. Tags and lookups may have
        /// changed, so both the list and the grid are rebuilt.
        /// </summary>
        private void EditAsset(object id)
        {
            if (UIHelper.ShowDialog(this, new EditAsset(id), true) == System.Windows.Forms.DialogResult.OK)
            {
                LoadMainView();
            }
        }

        /// <summary>
        /// The main view is not reloaded after this dialog.
        /// </summary>
        private void ShowAttachments()
        {
            UIHelper.ShowDialog(this, new EditAttachments(), true);
        }
        /// <summary>
        /// Tags, Mints, Grades and Denominations reload the main view only on OK. A changed tag
        /// affects the list, and changed lookups affect the grid's value lists.
        /// </summary>
        private void ManageTags()
        {
            if (UIHelper.ShowDialog(this, new EditTags(), true) == System.Windows.Forms.DialogResult.OK)
            {
                LoadMainView();
            }
        }
        void ManageMints()
        {
            if (UIHelper.ShowDialog(this, new EditMints(), true) == System.Windows.Forms.DialogResult.OK)
            {
                LoadMainView();
            }
        }
        private void ManageGrades()
        {
            if (UIHelper.ShowDialog(this, new EditGrades(), true) == System.Windows.Forms.DialogResult.OK)
            {
                LoadMainView();
            }
        }
        private void ManageDenominations()
        {
            if (UIHelper.ShowDialog(this, new EditDenominations(), true) == System.Windows.Forms.DialogResult.OK)
            {
                LoadMainView();
            }
        }
        /// <summary>
        /// Unlike the other manage dialogs, this one reloads the main view whatever the dialog
        /// returns.
        /// </summary>
        private void ManageContacts()
        {
            UIHelper.ShowDialog(this, new EditContacts(), true);
            LoadMainView();
        }
        /// <summary>
        /// Exports the collection only if the user picks a file. The dialog filter allows only
        /// .xlsx names.
        /// </summary>
        private void SaveSpreadsheet()
        {
            if (this.saveFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                ReportManager.SaveToExcel(this.saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Enables Tag Coins when at least one grid row and at least one list item are selected.
        /// The untagged entry alone counts here, but the click handler drops it and then disables
        /// the button.
        /// </summary>
        private void SetTaggingAttribs()
        {
            this.ultraButtonTagCoins.Enabled = ultraGridContent.Selected.Rows.Count > 0 && ultraListViewNavigation.SelectedItems.Count > 0;
        }
        #endregion
    }
}
