using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using OR.Collection.Models;
using OR.Core;
using OR.Core.Views;

namespace OR.Collection.Views
{
	/// <summary>
	/// The main view that includes our navigation and content panels and hosts controls for views of data.
	/// 
	/// As a shell, this Form does not implement model view controller (MVC) pattern 
	/// or model view presenter (MVP) pattern.
	/// </summary>
	internal sealed partial class MainView : Form
	{

		/// <summary>Untagged nav tag.</summary>
		private const string UNTAGGED_KEY = "-1";

		/// <summary>A reusable grid settings object.</summary>
		private UltraGridSettings _gridSettings = null;

		#region Constructors
		/// <summary>Initializes a new instance of the <see cref="MainView"/> class.</summary>
		public MainView()
		{
			this.InitializeComponent();
		} // MainView()
		#endregion

		#region Form Overrides
		/// <summary>
		/// Occurs when the <see cref="E:System.Windows.Forms.Form.Load"/> event is raised.
		/// </summary>
		/// <param name="e">A <see cref="T:System.EventArgs"/> that contains the 
		/// event data.</param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Prevents recursion when the main application base UI renders at designtime.
			if (OR.Core.Design.Util.DesignMode) return;

			// Apply some utility stuff
			this._gridSettings = new UltraGridSettings(this.ultraGridContent, "Id", true);

			// Prevent flickering while we load controls and settings
			this.ultraPanelContent.Visible = false;
			// Both panels stay hidden until the end of OnShown, after the first data load. If the
			// user declines to create a database there, they are never shown.
			this.ultraPanelNavigation.Visible = false;

			// Window size, position, state and style come from settings before the form first
			// appears.
			this.LoadSettings();

			// Setup the titlebar text
			this.Text = OR.Core.OrAssembly.AssemblyProduct + " " +
				OR.Core.OrAssembly.AssemblyVersionMajorMinorBuild;


			#region Setup Ribbon Options Control
			((PopupControlContainerTool)this.ultraToolbarsManager1.Tools["Options"]).Control =
				new OptionsControl()
				{
					Parent = this,
					Visible = false,
					Dock = DockStyle.Fill
				};
			#endregion // Ribbon Options Control

			#region Setup Ribbon About Control
			((PopupControlContainerTool)this.ultraToolbarsManager1.Tools["About"]).Control =
				new AboutControl(OrResourceManager.GetResource(OrResourceName.Coins128))
				{
					Parent = this,
					Visible = false,
					Dock = DockStyle.Fill
				};
			#endregion // Ribbon About Control

			#region Load Icons for Ribbon Buttons and Navigation
			this.ultraToolbarsManager1.Tools["Add Coin"].SharedProps.AppearancesSmall.Appearance.Image =
				OrResourceManager.GetResource(OrResourceName.CoinDollarAdd24);
			this.ultraToolbarsManager1.Tools["Add Coin"].SharedProps.AppearancesLarge.Appearance.Image =
				OrResourceManager.GetResource(OrResourceName.CoinDollarAdd32);
			this.ultraToolbarsManager1.Tools["Find Coin"].SharedProps.AppearancesSmall.Appearance.Image =
				OrResourceManager.GetResource(OrResourceName.CoinDollarZoom24);
			this.ultraToolbarsManager1.Tools["Find Coin"].SharedProps.AppearancesLarge.Appearance.Image =
				OrResourceManager.GetResource(OrResourceName.CoinDollarZoom32);
			this.ultraToolbarsManager1.Tools["Attachments"].SharedProps.AppearancesSmall.Appearance.Image =
				OrResourceManager.GetResource(OrResourceName.Attachment24);
			this.ultraToolbarsManager1.Tools["Attachments"].SharedProps.AppearancesLarge.Appearance.Image =
				OrResourceManager.GetResource(OrResourceName.Attachment32);
			this.ultraToolbarsManager1.Tools["Refresh"].SharedProps.AppearancesSmall.Appearance.Image =
				OrResourceManager.GetResource(OrResourceName.Refresh24);
			this.ultraToolbarsManager1.Tools["Refresh"].SharedProps.AppearancesLarge.Appearance.Image =
				OrResourceManager.GetResource(OrResourceName.Refresh32);
			this.ultraToolbarsManager1.Tools["Save Spreadsheet"].SharedProps.AppearancesSmall.Appearance.Image =
				OrResourceManager.GetResource(OrResourceName.Spreadsheet24);
			this.ultraToolbarsManager1.Tools["Save Spreadsheet"].SharedProps.AppearancesLarge.Appearance.Image =
				OrResourceManager.GetResource(OrResourceName.Spreadsheet32);
			this.ultraToolbarsManager1.Tools["Contacts"].SharedProps.AppearancesSmall.Appearance.Image =
				OrResourceManager.GetResource(OrResourceName.Demographic24);
			this.ultraToolbarsManager1.Tools["Contacts"].SharedProps.AppearancesLarge.Appearance.Image =
				OrResourceManager.GetResource(OrResourceName.Demographic32);
			this.ultraToolbarsManager1.Tools["Grades"].SharedProps.AppearancesSmall.Appearance.Image =
				OrResourceManager.GetResource(OrResourceName.Round24);
			this.ultraToolbarsManager1.Tools["Grades"].SharedProps.AppearancesLarge.Appearance.Image =
				OrResourceManager.GetResource(OrResourceName.Round32);
			this.ultraToolbarsManager1.Tools["Mints"].SharedProps.AppearancesSmall.Appearance.Image =
                OrResourceManager.GetResource(OrResourceName.Factory24);
			this.ultraToolbarsManager1.Tools["Mints"].SharedProps.AppearancesLarge.Appearance.Image =
                OrResourceManager.GetResource(OrResourceName.Factory32);
			this.ultraToolbarsManager1.Tools["Denominations"].SharedProps.AppearancesSmall.Appearance.Image =
				OrResourceManager.GetResource(OrResourceName.Currency24);
			this.ultraToolbarsManager1.Tools["Denominations"].SharedProps.AppearancesLarge.Appearance.Image =
				OrResourceManager.GetResource(OrResourceName.Currency32);
			this.ultraToolbarsManager1.Tools["Tags"].SharedProps.AppearancesSmall.Appearance.Image =
				OrResourceManager.GetResource(OrResourceName.Tag24);
			this.ultraToolbarsManager1.Tools["Tags"].SharedProps.AppearancesLarge.Appearance.Image =
				OrResourceManager.GetResource(OrResourceName.Tag32);


			this.ultraListViewNavigation.ItemSettings.Appearance.Image =
				OrResourceManager.GetResource(OrResourceName.Tag32);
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

			#endregion //Ribbon and Navigation Icons

			#region Miscellaneous Control Settings
			this.ultraGridContent.DrawFilter = new NoFocusRectangle();
			this.ultraListViewNavigation.DrawFilter = new NoFocusRectangle();
			#endregion // Miscellaneous Control Settings

			#region Hook Events
			this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
			this.ultraButtonTagged.Click += new EventHandler(this.ultraButtonTagged_Click);
			this.ultraButtonUntagged.Click += new EventHandler(this.ultraButtonUntagged_Click);
			this.ultraButtonBoth.Click += new EventHandler(this.ultraButtonBoth_Click);
			this.ultraButtonNone.Click += new EventHandler(this.ultraButtonNone_Click);

			// Content events
			this.ultraGridContent.InitializeLayout += new InitializeLayoutEventHandler(this.ultraGridContent_InitializeLayout);
			this.ultraGridContent.DoubleClickRow += new DoubleClickRowEventHandler(this.ultraGridContent_DoubleClickRow);
			this.ultraGridContent.AfterSelectChange += new AfterSelectChangeEventHandler(this.ultraGridContent_AfterSelectChange);
			this.ultraGridContent.MouseEnterElement += new UIElementEventHandler(this.ultraGridContent_MouseEnterElement);
			this.ultraGridContent.MouseLeaveElement += new UIElementEventHandler(this.ultraGridContent_MouseLeaveElement);
			// A single AssetPopup is reused for every hover, and each thumbnail hover loads a
			// different asset into it.
			this.ultraPopupControlContainer1.PopupControl = new AssetPopup();

			// Navigation
			this.ultraListViewNavigation.ItemSelectionChanged +=
				new ItemSelectionChangedEventHandler(this.ultraListViewNavigation_ItemSelectionChanged);
			this.ultraButtonTagCoins.Click += new EventHandler(this.ultraButtonTagCoins_Click);

			// Settings are written on closing, so the next start restores this window's layout.
			this.FormClosing += new FormClosingEventHandler(this.MainView_FormClosing);
			#endregion // Hook Events
		} // OnLoad


		/// <summary>
		/// Occurs when the <see cref="E:System.Windows.Forms.Form.Shown"/> event is raised.
		/// </summary>
		/// <param name="e">A <see cref="T:System.EventArgs"/> that contains the event data.</param>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);

			// Prevents recursion when the main application base UI renders at designtime.
			if (OR.Core.Design.Util.DesignMode) return;

			// On the initial start we force the user to create a database
			// if the current database is invalid.  In all other cases
			// we keep the existing database open if it is valid.
			if (Context.DatabaseExists == false)
			{
				if (UIHelper.ShowDialog(this, new OR.Collection.Views.Options.NewDatabase(false), true) !=
					DialogResult.OK)
				{
					// The database is not valid and the user refused to
					// create one, so close the application.
					this.ExitApplication();
					// Application.Exit returns to this point, so the return is what keeps
					// LoadMainView from running without a database.
					return;
				} // if (UIHelper.ShowDialog...
			} // if (Context.DatabaseExists...

			// The first load runs here, after the database check, rather than in OnLoad.
			this.LoadMainView();

			// Since OnLoad() made them invisible, make the controls visible to prevent flickering
			this.ultraPanelContent.Visible = true;
			this.ultraPanelNavigation.Visible = true;
		} // OnShown()
		#endregion // Form Overrides

		#region Form Events
		private void MainView_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.SaveSettings();
		} // MainView_FormClosing()
		#endregion // Form Events

		#region Ribbon Events
		private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				#region Backup & Restore
				case "Backup Recovery":
					// The view is reloaded whatever the dialog returns. The managers below reload
					// only on OK.
					UIHelper.ShowDialog(this, new BackupRecovery(), true);
					this.LoadMainView();
					break;
				#endregion

				#region Add and Find
				case "Add Coin":
					this.AddAsset();
					break;
				case "Find Coin":
					// When this key fires, ActiveTool is the Find Coin text box. Its text is read,
					// then cleared after the search. Empty text leaves the grid as it is, because
					// FindAsset ignores it.
					this.FindAsset(((TextBoxTool)this.ultraToolbarsManager1.ActiveTool).Text);
					((TextBoxTool)this.ultraToolbarsManager1.ActiveTool).Text = string.Empty;
					break;
				#endregion

				#region Main Views
				case "Attachments":
					this.ShowAttachments();
					break;
				#endregion

				#region Refresh
				case "Refresh":
					using (DataModelUnitOfWork work = OR.Collection.Context.CreateUnitOfWork())
					{
						this.RefreshContent(work, null);
					}
					break;
				#endregion

				#region Reports
				case "Save Spreadsheet":
					this.SaveSpreadsheet();
					break;
				#endregion

				#region Managers
				case "Mints":
					this.ManageMints();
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
				#endregion

				#region Exit
				case "Exit":
					this.ExitApplication();
					break;
				#endregion

			} // switch
		} // UltraToolbarsManager1_ToolClick()
		#endregion // Ribbon Events

		#region Navigation View Events
		/// <summary>
		/// Every check or uncheck of a tag reruns the whole content query. The list stays disabled
		/// until that query returns.
		/// </summary>
		private void ultraListViewNavigation_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
		{
			// Lock the Tag ListView
			this.ultraListViewNavigation.Enabled = false;

			using (DataModelUnitOfWork work = Context.CreateUnitOfWork())
			{
				this.RefreshContent(work, null);
			} // using work
			
			// Unlock the Tag ListView
			this.ultraListViewNavigation.Enabled = true;
		} // ultraListViewNavigation_ItemCheckStateChanged()
		#endregion // Navigation View Events

		#region Content View Events
		private void ultraGridContent_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// shortcut for the one and only band
			UltraGridBand band = e.Layout.Bands[0];
			
			// Set some column visibilities
			UIHelper.SetColumnVisibility(
				e.Layout.Bands,
				ColumnVisibilityMode.HideAllBut,
				new string[] { "Thumbnail", "Year", "MintId", "DenominationId", "GradeId", "ResolvedValue", "Variety", "Description" });

			// Set the visible column captions
			UIHelper.SetColumnCaption(e.Layout.Bands, "Thumbnail", "");
			UIHelper.SetColumnCaption(e.Layout.Bands, "Year", "Year");
			UIHelper.SetColumnCaption(e.Layout.Bands, "MintId", "Mint");
			UIHelper.SetColumnCaption(e.Layout.Bands, "DenominationId", "Denomination");
			UIHelper.SetColumnCaption(e.Layout.Bands, "GradeId", "Grade");
			UIHelper.SetColumnCaption(e.Layout.Bands, "ResolvedValue", "Value");
			UIHelper.SetColumnCaption(e.Layout.Bands, "Variety", "Variety");
			UIHelper.SetColumnCaption(e.Layout.Bands, "Description", "Description");

			UltraGridColumn column;
			// Prepare column settings
			column = band.Columns["Thumbnail"];
			column.Style = ColumnStyle.DisplayImage;
			column.CellAppearance.ImageHAlign = HAlign.Center;
			column.CellAppearance.ImageVAlign = VAlign.Middle;
			column.AllowGroupBy = DefaultableBoolean.False;

			column = band.Columns["Year"];
			column.CellAppearance.TextHAlign = HAlign.Left;
			column.Header.Appearance.TextHAlign = HAlign.Center;
			column.CellAppearance.TextVAlign = VAlign.Middle;

			column = band.Columns["MintId"];
			// The Id columns show text through value lists, so these keys must match the lists
			// placed in the layout: Mints, Denominations and Grades.
			column.ValueList = e.Layout.ValueLists["Mints"];
			column.CellAppearance.TextHAlign = HAlign.Left;
			column.Header.Appearance.TextHAlign = HAlign.Center;
			column.CellAppearance.TextVAlign = VAlign.Middle;
			column.Style = ColumnStyle.DropDownList;

			column = band.Columns["DenominationId"];
			column.ValueList = e.Layout.ValueLists["Denominations"];
			column.CellAppearance.TextHAlign = HAlign.Left;
			column.Header.Appearance.TextHAlign = HAlign.Center;
			column.CellAppearance.TextVAlign = VAlign.Middle;
			column.Style = ColumnStyle.DropDownList;

			column = band.Columns["GradeId"];
			column.ValueList = e.Layout.ValueLists["Grades"];
			column.CellAppearance.TextHAlign = HAlign.Left;
			column.Header.Appearance.TextHAlign = HAlign.Center;
			column.CellAppearance.TextVAlign = VAlign.Middle;
			column.Style = ColumnStyle.DropDownList;


			column = band.Columns["ResolvedValue"];
			column.CellAppearance.TextHAlign = HAlign.Right;
			column.Header.Appearance.TextHAlign = HAlign.Center;
			column.CellAppearance.TextVAlign = VAlign.Middle;

			column = band.Columns["Variety"];
			column.CellAppearance.TextHAlign = HAlign.Left;
			column.Header.Appearance.TextHAlign = HAlign.Center;
			column.CellAppearance.TextVAlign = VAlign.Middle;

			column = band.Columns["Description"];
			column.CellAppearance.TextHAlign = HAlign.Left;
			column.Header.Appearance.TextHAlign = HAlign.Center;
			column.CellAppearance.TextVAlign = VAlign.Middle;

			// Setup Columns Summaries 
			band.Summaries.Clear();
			// The count is taken over Id, so the footer reads "12 Coins" for 12 rows. The
			// summaries are cleared first because InitializeLayout can run again on each rebind
			// and would otherwise stack duplicate summaries.
			column = band.Columns["Id"];
			SummarySettings summaryRowCount = band.Summaries.Add(SummaryType.Count, column);
			summaryRowCount.DisplayFormat = "{0} Coins";
			summaryRowCount.SummaryPosition = SummaryPosition.Right;
			summaryRowCount.SummaryDisplayArea = SummaryDisplayAreas.InGroupByRows | SummaryDisplayAreas.BottomFixed;
			summaryRowCount.Appearance.TextHAlign = HAlign.Center;

			column = band.Columns["ResolvedValue"];
			SummarySettings summaryValueSum = band.Summaries.Add(SummaryType.Custom, column);
			summaryValueSum.CustomSummaryCalculator = new MoneySummaryCalculator();
			summaryValueSum.DisplayFormat = "{0}";
			summaryValueSum.SummaryPosition = SummaryPosition.UseSummaryPositionColumn;
			summaryValueSum.SummaryDisplayArea = SummaryDisplayAreas.InGroupByRows | SummaryDisplayAreas.BottomFixed;
			// The value total uses the same right alignment as the Value cells above it.
			summaryValueSum.Appearance.TextHAlign = column.CellAppearance.TextHAlign;
		} // ultraGridContent_InitializeLayout()


		private void ultraGridContent_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// Only data rows and the bottom fixed area open the editor. Double-clicks in other row
			// areas do nothing.
			if (e.RowArea == RowArea.DataArea || e.RowArea == RowArea.BottomFixed)
			{
				this.EditAsset(e.Row.Cells["Id"].Value);
			}
		} // ultraGridContent_DoubleClickRow()


		private void ultraGridContent_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			this.SetTaggingAttribs();
		} // ultraGridContent_AfterSelectChange()


		private void ultraListViewNavigation_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
		{
			this.SetTaggingAttribs();
		} // ultraListViewNavigation_ItemSelectionChanged()


		private void ultraButtonTagCoins_Click(object sender, EventArgs e)
		{
			// Obtain data that we can use with LightSpeed data to update the tags
			List<int> coinIds = new List<int>();
			for (int i = 0; i < this.ultraGridContent.Selected.Rows.Count; i++)
			{
				coinIds.Add((int)this.ultraGridContent.Selected.Rows[i].Cells["Id"].Value);
			}

			// Selected items, not checked ones, supply the tags to apply.
			List<int> tagIds = this.ultraListViewNavigation.SelectedItems.Select(tagId => int.Parse(tagId.Key)).ToList();
			// The Untagged key is a navigation item, not a row in the Tags table, so it is removed
			// before the Ids reach AssetTagHelper. Every other key is a tag Id turned into a
			// string, so int.Parse holds for all items.
			if (tagIds.Contains(int.Parse(UNTAGGED_KEY)))
			{
				// Just get rid of it
				tagIds.Remove(int.Parse(UNTAGGED_KEY));
			}

			// The Untagged Tag key will always be selected once we have data in our Tags table - it allows
			// us to never have to have an empty ListView control (lost usability).  So we simply look to the
			// length of the tag Id list to determine if any Tag keys were selected.
			if (coinIds.Count > 0 && tagIds.Count > 0)
			{
				StringBuilder msg = new StringBuilder();
				msg.Append("Are you sure you want to tag the selected coins with the selected tags?").
					AppendLine().AppendLine().Append("Click Yes to tag these coins.");
				if (OrMessageBox.ShowMessageBoxYesNo(this, msg.ToString()) != DialogResult.Yes)
				{
					return;
				}

				// We want to tag each of the selected items with each of the selected tags.
				AssetTagHelper.TagAssets(coinIds, tagIds);

				// Refresh the coins view
				using (DataModelUnitOfWork work = Context.CreateUnitOfWork())
				{
					this.RefreshContent(work, null);
				}
			} // if
			else
			{
				// Somehow we got here without meeting preconditions - just do nothing (shouldn't have allowed button click by disabling).
				this.ultraButtonTagCoins.Enabled = false;
			} // else
		} // ultraButtonTagCoins_Click()


		/// <summary>
		/// Must be paired with ResumeTagNavigation. Without it, the bulk check changes in the
		/// header button handlers would raise ItemCheckStateChanged once per item, each running its
		/// own content query.
		/// </summary>
		private void SuspendTagNavigation()
		{
			this.ultraListViewNavigation.SuspendLayout();
			this.ultraListViewNavigation.ItemCheckStateChanged -=
				new ItemCheckStateChangedEventHandler(this.ultraListViewNavigation_ItemCheckStateChanged);
		} // SuspendTagNavigation()


		private void ResumeTagNavigation()
		{
			// Each Suspend removes the subscription this adds, so at most one handler stays
			// attached. Calling Resume twice in a row would attach it twice and refresh twice per
			// check.
			this.ultraListViewNavigation.ItemCheckStateChanged +=
				new ItemCheckStateChangedEventHandler(this.ultraListViewNavigation_ItemCheckStateChanged);
			this.ultraListViewNavigation.ResumeLayout();

			using (DataModelUnitOfWork work = Context.CreateUnitOfWork())
			{
				this.RefreshContent(work, null);
			}
		} // ResumeTagNavigation()


		private void ultraButtonTagged_Click(object sender, EventArgs e)
		{
			this.SuspendTagNavigation();

			// Check all Tags except the 'Untagged' Tag
			foreach (UltraListViewItem tag in this.ultraListViewNavigation.Items)
			{
				// Tagged view: every real tag is checked and the Untagged item is unchecked.
				tag.CheckState = tag.Key != UNTAGGED_KEY ? CheckState.Checked : CheckState.Unchecked;
			} // foreach

			this.ResumeTagNavigation();
		} // ultraButtonTagged_Click()


		private void ultraButtonUntagged_Click(object sender, EventArgs e)
		{
			this.SuspendTagNavigation();

			// Check only the 'Untagged' Tag
			foreach (UltraListViewItem tag in this.ultraListViewNavigation.Items)
			{
				tag.CheckState = tag.Key == UNTAGGED_KEY ? CheckState.Checked : CheckState.Unchecked;
			} // foreach

			this.ResumeTagNavigation();
		} // ultraButtonUntagged_Click()


		private void ultraButtonBoth_Click(object sender, EventArgs e)
		{
			this.SuspendTagNavigation();

			// Check all tags
			foreach (UltraListViewItem tag in this.ultraListViewNavigation.Items) tag.CheckState = CheckState.Checked;

			this.ResumeTagNavigation();
		} // ultraButtonBoth_Click()


		private void ultraButtonNone_Click(object sender, EventArgs e)
		{
			this.SuspendTagNavigation();

			// Uncheck all tags
			foreach (UltraListViewItem tag in this.ultraListViewNavigation.Items) tag.CheckState = CheckState.Unchecked;

			this.ResumeTagNavigation();
		} // ultraButtonNone_Click()


		private void ultraGridContent_MouseLeaveElement(object sender, UIElementEventArgs e)
		{
			// While the popup is shown, leaving any cell closes it, not only leaving a thumbnail
			// cell.
			if (this.ultraPopupControlContainer1.IsDisplayed &&
				e.Element is CellUIElement)
			{
				this.ultraPopupControlContainer1.Close();
			}
		} // ultraGridContent_MouseLeaveElement()


		private void ultraGridContent_MouseEnterElement(object sender, UIElementEventArgs e)
		{
			CellUIElement element = e.Element as CellUIElement;
			if ((element != null) && element.Cell.Column.Key.Equals("Thumbnail"))
			{
				using (DataModelUnitOfWork work = OR.Collection.Context.CreateUnitOfWork())
				{
					Asset asset = work.FindById<Asset>(element.Row.Cells["Id"].Value);
					((AssetPopup)this.ultraPopupControlContainer1.PopupControl).LoadAsset(asset);
					// The popup opens at the cell's top-right corner, converted from grid
					// coordinates to screen coordinates.
					Point point = new Point(element.Rect.Right, element.Rect.Top);
					point = this.ultraGridContent.PointToScreen(point);
					this.ultraPopupControlContainer1.Show(this.ultraGridContent, point);
				}
			}
		} // ultraGridContent_MouseEnterElement()
		#endregion // Content View Events

		#region Methods
		/// <summary>
		/// Exits the application.
		/// </summary>
		private void ExitApplication()
		{
			Application.Exit();
		} // ExitApplication()

		/// <summary>
		/// Loads the stored settings that this view is concerned with.
		/// </summary>
		private void LoadSettings()
		{
			// Load the style file.
			UIHelper.LoadStyle(Properties.Settings.Default.StyleFile);

			// Apply start up size unless we're maximized
			if (Properties.Settings.Default.MainWindowSize.Height > 0)
			{
				// A stored height of 0 or less counts as no saved size, so the designer size of
				// 1000 x 750 client is kept.
				this.Size = Properties.Settings.Default.MainWindowSize;
			}

			// Apply start up position unless its default of top left
			if (Properties.Settings.Default.MainWindowLocation.X > 0)
			{
				// Only a positive X is applied. A saved position at x = 0 or to the left of the
				// primary screen, such as (-1200, 100), is not restored.
				this.StartPosition = FormStartPosition.Manual;
				this.Location = Properties.Settings.Default.MainWindowLocation;
			}

			// WindowState is applied after size and location, so those become the normal bounds
			// the window returns to.
			this.WindowState = Properties.Settings.Default.MainWindowState;
		} // LoadSettings()


		/// <summary>
		/// Saves the settings this view is concerned with.
		/// </summary>
		private void SaveSettings()
		{
			// Store the size and position of our window and restore it
			// even if it is maximized; a minimized window comes back normal.
			Properties.Settings.Default.MainWindowState = this.WindowState == FormWindowState.Minimized ? FormWindowState.Normal : this.WindowState;
			// Size and location are stored only from a normal window, so the saved bounds stay
			// those of the normal window.
			if (this.WindowState == FormWindowState.Normal)
			{
				Properties.Settings.Default.MainWindowSize = this.Size;
				Properties.Settings.Default.MainWindowLocation = this.Location;
			}

			// Save errors are swallowed so that a settings write failure never stops the form from
			// closing.
			try
			{
				Properties.Settings.Default.Save();
			}
			catch
			{
				// Catch but just suppress - user exiting typically
			}
		} // SaveSettings()


		/// <summary>
		/// Loads the main view.
		/// </summary>
		private void LoadMainView()
		{
			using (DataModelUnitOfWork work = OR.Collection.Context.CreateUnitOfWork())
			{
				// The handler is detached while the list is rebuilt, so each CheckState set in
				// RefreshNavigation does not start its own RefreshContent; one refresh follows
				// below. Removing a handler that is not attached does nothing, which covers the
				// first call from OnShown, before anything has attached it.
				this.ultraListViewNavigation.ItemCheckStateChanged -=
					new ItemCheckStateChangedEventHandler(this.ultraListViewNavigation_ItemCheckStateChanged);
				this.RefreshNavigation(work);
				this.ultraListViewNavigation.ItemCheckStateChanged +=
					new ItemCheckStateChangedEventHandler(this.ultraListViewNavigation_ItemCheckStateChanged);

				this.RefreshContent(work, null);
			}
		} // LoadMainView()

		/// <summary>
		/// Rebuilds the tag list in place from the Tags table, so tags that still exist keep their
		/// check state across a reload. Any item whose key matches no tag Id is dropped, and that
		/// includes the Untagged item, which is added back at the end.
		/// </summary>
		private void RefreshNavigation(DataModelUnitOfWork work)
		{
			this.ultraListViewNavigation.SuspendLayout();
			Dictionary<string, Tag> tagDictionary = work.Tags.OrderBy(to => to.Description).ToDictionary(t => t.Id.ToString(), t => t);

			// Remember the Untagged Tag state
			CheckState untaggedState = CheckState.Unchecked;
			// The Untagged state has to be read before the removal loop below takes the item out
			// of the list.
			if (this.ultraListViewNavigation.Items.Exists(UNTAGGED_KEY))
			{
				untaggedState = this.ultraListViewNavigation.Items[UNTAGGED_KEY].CheckState;
			}

			// Get a list of controls that do not exist in our data and remove them
			List<UltraListViewItem> remove = new List<UltraListViewItem>();
			foreach (UltraListViewItem tagItem in this.ultraListViewNavigation.Items)
			{
				if (!tagDictionary.ContainsKey(tagItem.Key)) remove.Add(tagItem);
			}

			// Removal runs as a second pass because removing inside the loop above would change
			// Items while it is being enumerated.
			foreach (UltraListViewItem tagItem in remove)
			{
				this.ultraListViewNavigation.Items.Remove(tagItem);
			}

			foreach (KeyValuePair<string, Tag> item in tagDictionary)
			{
				if (this.ultraListViewNavigation.Items.Exists(item.Key))
				{
					// Just update the text if it is different
					this.ultraListViewNavigation.Items[item.Key].Value = item.Value.Description;
				}
				else
				{
					// Add a new tag item
					UltraListViewItem tagItem = this.ultraListViewNavigation.Items.Add(item.Key, item.Value.Description);
					// A tag seen for the first time starts checked, so its coins show on the next
					// content refresh.
					tagItem.CheckState = CheckState.Checked;
				}
			}

			// Always sort by text
			this.ultraListViewNavigation.MainColumn.Sorting = Sorting.Ascending;
			// Sorting is turned on for this one pass and then off again. That way the Untagged
			// item added afterwards stays last instead of being sorted among the tags by its text.
			this.ultraListViewNavigation.Items.RefreshSort(true);
			this.ultraListViewNavigation.MainColumn.Sorting = Sorting.None;

			// Add the Untagged Item
			UltraListViewItem untaggedItem = this.ultraListViewNavigation.Items.Add(UNTAGGED_KEY, "Untagged Items");
			untaggedItem.Appearance.Image = OrResourceManager.GetResource(OrResourceName.TagRemove32);
			// Restores the state remembered above. On the first load there was no Untagged item
			// yet, so it starts unchecked.
			untaggedItem.CheckState = untaggedState;
			this.ultraListViewNavigation.ResumeLayout();
		} // RefreshNavigation()


		/// <summary>
		/// Shows the coins of the checked tags, or those matching the search text.
		/// </summary>
		private void RefreshContent(DataModelUnitOfWork work, string searchText)
		{
			ContentHelper.RefreshContent(this.ultraGridContent, this.ultraListViewNavigation, UNTAGGED_KEY, this._gridSettings, work, searchText);
		} // RefreshContent()


		/// <summary>
		/// Used to add a new Asset.
		/// </summary>
		private void AddAsset()
		{
			// A null id opens the editor for a new coin. The same dialog edits existing coins when
			// given an Id cell value.
			this.EditAsset(null);
		} // AddAsset()


		/// <summary>
		/// Refreshes the content view with the assets that match the search text.
		/// </summary>
		/// <param name="searchText">The text to search for.</param>
		private void FindAsset(string searchText)
		{
			if (!string.IsNullOrEmpty(searchText))
			{
				using (DataModelUnitOfWork work = Context.CreateUnitOfWork())
				{
					this.RefreshContent(work, searchText);
				}
			}
		} // FindAsset()


		/// <summary>
		/// Edits an asset.
		/// </summary>
		/// <param name="id">The primary key for the asset to edit.</param>
		private void EditAsset(object id)
		{
			if (UIHelper.ShowDialog(this, new EditAsset(id), true) == DialogResult.OK)  //Coin Edit Screen
			{
				// Just refresh the view.
				this.LoadMainView();
			}
		} // EditAsset()


		/// <summary>
		/// Shows the edit attachments dialog.
		/// </summary>
		private void ShowAttachments()
		{
			UIHelper.ShowDialog(this, new EditAttachments(), true);
		} // ShowAttachments()

		/// <summary>
		/// Manages the tags.
		/// </summary>
		private void ManageTags()
		{
			if (UIHelper.ShowDialog(this, new EditTags(), true) == DialogResult.OK)
			{
				// Just refresh the view.
				this.LoadMainView();
			}
		} // ManageTags()


		/// <summary>
		/// Manages the mints.
		/// </summary>
		private void ManageMints()
		{
			if (UIHelper.ShowDialog(this, new EditMints(), true) == DialogResult.OK)
			{
				// Just refresh the view.
				this.LoadMainView();
			}
		} // ManageMints()


		/// <summary>
		/// Manages the grades.
		/// </summary>
		private void ManageGrades()
		{
			if (UIHelper.ShowDialog(this, new EditGrades(), true) == DialogResult.OK)
			{
				// Just refresh the view.
				this.LoadMainView();
			}
		} // ManageGrades()


		/// <summary>
		/// Manages the denominations.
		/// </summary>
		private void ManageDenominations()
		{
			if (UIHelper.ShowDialog(this, new EditDenominations(), true) == DialogResult.OK)
			{
				// Just refresh the view.
				this.LoadMainView();
			}
		} // ManageDenominations()


		/// <summary>
		/// Manages the contacts.
		/// </summary>
		private void ManageContacts()
		{
			// Contacts reload the view whatever the dialog returns, unlike the other managers.
			UIHelper.ShowDialog(this, new EditContacts(), true);

			this.LoadMainView();
		} // ManageContacts()


		/// <summary>
		/// Saves to spreadsheet.
		/// </summary>
		private void SaveSpreadsheet()
		{
			if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
			{
				OR.Collection.Reports.ReportManager.SaveToExcel(this.saveFileDialog1.FileName);
			}
		} // SaveSpreadsheet()

		/// <summary>
		/// Sets the tagging attribs.
		/// </summary>
		private void SetTaggingAttribs()
		{
			// This depends on selection, not check state. Checks filter the grid, while selected
			// list items are the tags that Tag Coins applies. Selecting only the Untagged item
			// still enables the button; the click then finds no tag Ids and disables it.
			this.ultraButtonTagCoins.Enabled =
				this.ultraGridContent.Selected.Rows.Count > 0 &&
				this.ultraListViewNavigation.SelectedItems.Count > 0;
		} // SetTaggingAttribs()

		#endregion // Methods
	} // class MainView
} // namespace
