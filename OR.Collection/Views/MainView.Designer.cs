namespace OR.Collection.Views
{
	partial class MainView
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			OR.Core.Views.OrInfoPanel infoPanel1;
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Backup Recovery");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Options");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("About");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
			Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("Home");
			Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Coins");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Coin");
			Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool1 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("Find Coin");
			Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("View");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Attachments");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Reports");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Spreadsheet");
			Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Manage");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mints");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Denominations");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grades");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Contacts");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tags");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool3 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("About");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
			Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popupControlContainerTool4 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Options");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Coin");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Attachments");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Spreadsheet");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mints");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Denominations");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grades");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Contacts");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tags");
			Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool2 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("Find Coin");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Backup Recovery");
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
			this.ApplicationMainView_Fill_Panel = new System.Windows.Forms.Panel();
			this.ultraPanelContent = new Infragistics.Win.Misc.UltraPanel();
			this.ultraGridContent = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			this.ultraPanelNavigation = new Infragistics.Win.Misc.UltraPanel();
			this.ultraListViewNavigation = new Infragistics.Win.UltraWinListView.UltraListView();
			this.ultraPanelNavigationFooter = new Infragistics.Win.Misc.UltraPanel();
			this.ultraButtonTagCoins = new Infragistics.Win.Misc.UltraButton();
			this.ultraPanelNavigationHeader = new Infragistics.Win.Misc.UltraPanel();
			this.ultraButtonNone = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonBoth = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonUntagged = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonTagged = new Infragistics.Win.Misc.UltraButton();
			this._ApplicationMainView_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ApplicationMainView_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ApplicationMainView_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ApplicationMainView_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			infoPanel1 = new OR.Core.Views.OrInfoPanel();
			this.ApplicationMainView_Fill_Panel.SuspendLayout();
			this.ultraPanelContent.ClientArea.SuspendLayout();
			this.ultraPanelContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGridContent)).BeginInit();
			this.ultraPanelNavigation.ClientArea.SuspendLayout();
			this.ultraPanelNavigation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraListViewNavigation)).BeginInit();
			this.ultraPanelNavigationFooter.ClientArea.SuspendLayout();
			this.ultraPanelNavigationFooter.SuspendLayout();
			this.ultraPanelNavigationHeader.ClientArea.SuspendLayout();
			this.ultraPanelNavigationHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraStatusBar1)).BeginInit();
			this.SuspendLayout();
			// 
			// infoPanel1
			// 
			infoPanel1.BackColor = System.Drawing.Color.Transparent;
			infoPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			infoPanel1.HelpText = "Select Coins and Tags then press Tag Coins to Tag the selected Coins with the selected Tags.";
			infoPanel1.Location = new System.Drawing.Point(0, 69);
			infoPanel1.MinimumSize = new System.Drawing.Size(36, 36);
			infoPanel1.Name = "infoPanel1";
			infoPanel1.Size = new System.Drawing.Size(248, 93);
			infoPanel1.TabIndex = 1;
			// 
			// ApplicationMainView_Fill_Panel
			// 
			this.ApplicationMainView_Fill_Panel.Controls.Add(this.ultraPanelContent);
			this.ApplicationMainView_Fill_Panel.Controls.Add(this.ultraSplitter1);
			this.ApplicationMainView_Fill_Panel.Controls.Add(this.ultraPanelNavigation);
			this.ApplicationMainView_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.ApplicationMainView_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ApplicationMainView_Fill_Panel.Location = new System.Drawing.Point(1, 181);
			this.ApplicationMainView_Fill_Panel.Name = "ApplicationMainView_Fill_Panel";
			this.ApplicationMainView_Fill_Panel.Size = new System.Drawing.Size(998, 546);
			this.ApplicationMainView_Fill_Panel.TabIndex = 0;
			// 
			// ultraPanelContent
			// 
			this.ultraPanelContent.ClientArea.Controls.Add(this.ultraGridContent);
			this.ultraPanelContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraPanelContent.Location = new System.Drawing.Point(0, 0);
			this.ultraPanelContent.Name = "ultraPanelContent";
			this.ultraPanelContent.Size = new System.Drawing.Size(744, 546);
			this.ultraPanelContent.TabIndex = 4;
			this.ultraPanelContent.TabStop = false;
			// 
			// ultraGridContent
			// 
			this.ultraGridContent.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			this.ultraGridContent.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridContent.DisplayLayout.GroupByBox.Prompt = "Drag a column heading here to group by that column.";
			this.ultraGridContent.DisplayLayout.MaxBandDepth = 1;
			this.ultraGridContent.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ultraGridContent.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridContent.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridContent.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ultraGridContent.DisplayLayout.Override.DefaultRowHeight = 50;
			this.ultraGridContent.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGridContent.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGridContent.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ultraGridContent.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.ultraGridContent.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ultraGridContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGridContent.Location = new System.Drawing.Point(0, 0);
			this.ultraGridContent.Name = "ultraGridContent";
			this.ultraGridContent.Size = new System.Drawing.Size(744, 546);
			this.ultraGridContent.TabIndex = 0;
			// 
			// ultraSplitter1
			// 
			this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
			this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraSplitter1.Location = new System.Drawing.Point(744, 0);
			this.ultraSplitter1.Name = "ultraSplitter1";
			this.ultraSplitter1.RestoreExtent = 248;
			this.ultraSplitter1.Size = new System.Drawing.Size(6, 546);
			this.ultraSplitter1.TabIndex = 3;
			// 
			// ultraPanelNavigation
			// 
			this.ultraPanelNavigation.AutoScroll = true;
			this.ultraPanelNavigation.ClientArea.Controls.Add(this.ultraListViewNavigation);
			this.ultraPanelNavigation.ClientArea.Controls.Add(this.ultraPanelNavigationFooter);
			this.ultraPanelNavigation.ClientArea.Controls.Add(this.ultraPanelNavigationHeader);
			this.ultraPanelNavigation.Dock = System.Windows.Forms.DockStyle.Right;
			this.ultraPanelNavigation.Location = new System.Drawing.Point(750, 0);
			this.ultraPanelNavigation.Name = "ultraPanelNavigation";
			this.ultraPanelNavigation.Size = new System.Drawing.Size(248, 546);
			this.ultraPanelNavigation.TabIndex = 2;
			this.ultraPanelNavigation.TabStop = false;
			// 
			// ultraListViewNavigation
			// 
			appearance1.BackColor = System.Drawing.Color.Transparent;
			this.ultraListViewNavigation.Appearance = appearance1;
			this.ultraListViewNavigation.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraListViewNavigation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraListViewNavigation.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
			this.ultraListViewNavigation.ItemSettings.HideSelection = false;
			this.ultraListViewNavigation.ItemSettings.HotTracking = true;
			this.ultraListViewNavigation.Location = new System.Drawing.Point(0, 62);
			this.ultraListViewNavigation.Name = "ultraListViewNavigation";
			this.ultraListViewNavigation.Size = new System.Drawing.Size(248, 322);
			this.ultraListViewNavigation.TabIndex = 1;
			this.ultraListViewNavigation.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
			this.ultraListViewNavigation.ViewSettingsList.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
			this.ultraListViewNavigation.ViewSettingsList.MultiColumn = false;
			// 
			// ultraPanelNavigationFooter
			// 
			this.ultraPanelNavigationFooter.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraPanelNavigationFooter.ClientArea.Controls.Add(infoPanel1);
			this.ultraPanelNavigationFooter.ClientArea.Controls.Add(this.ultraButtonTagCoins);
			this.ultraPanelNavigationFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraPanelNavigationFooter.Location = new System.Drawing.Point(0, 384);
			this.ultraPanelNavigationFooter.Name = "ultraPanelNavigationFooter";
			this.ultraPanelNavigationFooter.Size = new System.Drawing.Size(248, 162);
			this.ultraPanelNavigationFooter.TabIndex = 2;
			// 
			// ultraButtonTagCoins
			// 
			this.ultraButtonTagCoins.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.ultraButtonTagCoins.Enabled = false;
			this.ultraButtonTagCoins.Location = new System.Drawing.Point(14, 14);
			this.ultraButtonTagCoins.Name = "ultraButtonTagCoins";
			this.ultraButtonTagCoins.Size = new System.Drawing.Size(220, 42);
			this.ultraButtonTagCoins.TabIndex = 0;
			this.ultraButtonTagCoins.Text = "&Tag Coins";
			// 
			// ultraPanelNavigationHeader
			// 
			this.ultraPanelNavigationHeader.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.ultraPanelNavigationHeader.ClientArea.Controls.Add(this.ultraButtonNone);
			this.ultraPanelNavigationHeader.ClientArea.Controls.Add(this.ultraButtonBoth);
			this.ultraPanelNavigationHeader.ClientArea.Controls.Add(this.ultraButtonUntagged);
			this.ultraPanelNavigationHeader.ClientArea.Controls.Add(this.ultraButtonTagged);
			this.ultraPanelNavigationHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraPanelNavigationHeader.Location = new System.Drawing.Point(0, 0);
			this.ultraPanelNavigationHeader.Name = "ultraPanelNavigationHeader";
			this.ultraPanelNavigationHeader.Size = new System.Drawing.Size(248, 62);
			this.ultraPanelNavigationHeader.TabIndex = 0;
			// 
			// ultraButtonNone
			// 
			this.ultraButtonNone.Location = new System.Drawing.Point(156, 10);
			this.ultraButtonNone.Name = "ultraButtonNone";
			this.ultraButtonNone.Size = new System.Drawing.Size(40, 40);
			this.ultraButtonNone.TabIndex = 4;
			this.ultraButtonNone.UseMnemonic = false;
			// 
			// ultraButtonBoth
			// 
			this.ultraButtonBoth.Location = new System.Drawing.Point(110, 10);
			this.ultraButtonBoth.Name = "ultraButtonBoth";
			this.ultraButtonBoth.Size = new System.Drawing.Size(40, 40);
			this.ultraButtonBoth.TabIndex = 3;
			this.ultraButtonBoth.UseMnemonic = false;
			// 
			// ultraButtonUntagged
			// 
			this.ultraButtonUntagged.Location = new System.Drawing.Point(64, 10);
			this.ultraButtonUntagged.Name = "ultraButtonUntagged";
			this.ultraButtonUntagged.Size = new System.Drawing.Size(40, 40);
			this.ultraButtonUntagged.TabIndex = 2;
			this.ultraButtonUntagged.UseMnemonic = false;
			// 
			// ultraButtonTagged
			// 
			this.ultraButtonTagged.Location = new System.Drawing.Point(18, 10);
			this.ultraButtonTagged.Name = "ultraButtonTagged";
			this.ultraButtonTagged.Size = new System.Drawing.Size(40, 40);
			this.ultraButtonTagged.TabIndex = 1;
			this.ultraButtonTagged.UseMnemonic = false;
			// 
			// _ApplicationMainView_Toolbars_Dock_Area_Left
			// 
			this._ApplicationMainView_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ApplicationMainView_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this._ApplicationMainView_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ApplicationMainView_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ApplicationMainView_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 1;
			this._ApplicationMainView_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 181);
			this._ApplicationMainView_Toolbars_Dock_Area_Left.Name = "_ApplicationMainView_Toolbars_Dock_Area_Left";
			this._ApplicationMainView_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(1, 546);
			this._ApplicationMainView_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.ultraToolbarsManager1.ImageSizeSmall = new System.Drawing.Size(24, 24);
			this.ultraToolbarsManager1.Office2007UICompatibility = false;
			popupControlContainerTool1.InstanceProps.RecentlyUsed = false;
			popupControlContainerTool2.InstanceProps.RecentlyUsed = false;
			buttonTool2.InstanceProps.RecentlyUsed = false;
			this.ultraToolbarsManager1.Ribbon.ApplicationMenu2010.NavigationMenu.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool1,
				popupControlContainerTool1,
				popupControlContainerTool2,
				buttonTool2});
			this.ultraToolbarsManager1.Ribbon.FileMenuStyle = Infragistics.Win.UltraWinToolbars.FileMenuStyle.ApplicationMenu2010;
			ribbonTab1.Caption = "Home";
			ribbonGroup1.Caption = "Coins";
			textBoxTool1.InstanceProps.Width = 168;
			ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool3,
				textBoxTool1});
			ribbonGroup2.Caption = "View";
			ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool4,
				buttonTool5});
			ribbonGroup3.Caption = "Reports";
			ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool6});
			ribbonGroup4.Caption = "Manage";
			ribbonGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				buttonTool7,
				buttonTool8,
				buttonTool9,
				buttonTool10,
				buttonTool11});
			ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
				ribbonGroup1,
				ribbonGroup2,
				ribbonGroup3,
				ribbonGroup4});
			this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
				ribbonTab1});
			this.ultraToolbarsManager1.Ribbon.Visible = true;
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			this.ultraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2013;
			popupControlContainerTool3.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			popupControlContainerTool3.SharedPropsInternal.Caption = "About";
			buttonTool12.SharedPropsInternal.Caption = "E&xit";
			popupControlContainerTool4.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			popupControlContainerTool4.SharedPropsInternal.Caption = "Op&tions";
			buttonTool13.SharedPropsInternal.Caption = "Add Coin";
			buttonTool14.SharedPropsInternal.Caption = "Attachments";
			buttonTool15.SharedPropsInternal.Caption = "Refresh";
			buttonTool16.SharedPropsInternal.Caption = "Save Spreadsheet";
			buttonTool17.SharedPropsInternal.Caption = "Mints";
			buttonTool18.SharedPropsInternal.Caption = "Denominations";
			buttonTool19.SharedPropsInternal.Caption = "Grades";
			buttonTool20.SharedPropsInternal.Caption = "Contacts";
			buttonTool21.SharedPropsInternal.Caption = "Tags";
			textBoxTool2.SharedPropsInternal.Caption = "Find";
			buttonTool22.SharedPropsInternal.Caption = "Backup && Recovery";
			this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
				popupControlContainerTool3,
				buttonTool12,
				popupControlContainerTool4,
				buttonTool13,
				buttonTool14,
				buttonTool15,
				buttonTool16,
				buttonTool17,
				buttonTool18,
				buttonTool19,
				buttonTool20,
				buttonTool21,
				textBoxTool2,
				buttonTool22});
			// 
			// _ApplicationMainView_Toolbars_Dock_Area_Right
			// 
			this._ApplicationMainView_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ApplicationMainView_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this._ApplicationMainView_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ApplicationMainView_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ApplicationMainView_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 1;
			this._ApplicationMainView_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(999, 181);
			this._ApplicationMainView_Toolbars_Dock_Area_Right.Name = "_ApplicationMainView_Toolbars_Dock_Area_Right";
			this._ApplicationMainView_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(1, 546);
			this._ApplicationMainView_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _ApplicationMainView_Toolbars_Dock_Area_Top
			// 
			this._ApplicationMainView_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ApplicationMainView_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this._ApplicationMainView_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ApplicationMainView_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ApplicationMainView_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ApplicationMainView_Toolbars_Dock_Area_Top.Name = "_ApplicationMainView_Toolbars_Dock_Area_Top";
			this._ApplicationMainView_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1000, 181);
			this._ApplicationMainView_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _ApplicationMainView_Toolbars_Dock_Area_Bottom
			// 
			this._ApplicationMainView_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ApplicationMainView_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this._ApplicationMainView_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ApplicationMainView_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ApplicationMainView_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 727);
			this._ApplicationMainView_Toolbars_Dock_Area_Bottom.Name = "_ApplicationMainView_Toolbars_Dock_Area_Bottom";
			this._ApplicationMainView_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1000, 0);
			this._ApplicationMainView_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "*.xlsx";
			this.saveFileDialog1.Filter = "Excel file|*.xlsx";
			this.saveFileDialog1.InitialDirectory = "\\";
			this.saveFileDialog1.Title = "Save my collection as a spreadsheet";
			// 
			// ultraToolTipManager1
			// 
			this.ultraToolTipManager1.ContainingControl = this;
			// 
			// ultraStatusBar1
			// 
			this.ultraStatusBar1.Location = new System.Drawing.Point(0, 727);
			this.ultraStatusBar1.Name = "ultraStatusBar1";
			this.ultraStatusBar1.Size = new System.Drawing.Size(1000, 23);
			this.ultraStatusBar1.TabIndex = 5;
			// 
			// MainView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1000, 750);
			this.Controls.Add(this.ApplicationMainView_Fill_Panel);
			this.Controls.Add(this._ApplicationMainView_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._ApplicationMainView_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._ApplicationMainView_Toolbars_Dock_Area_Bottom);
			this.Controls.Add(this.ultraStatusBar1);
			this.Controls.Add(this._ApplicationMainView_Toolbars_Dock_Area_Top);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainView";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ApplicationMainView_Fill_Panel.ResumeLayout(false);
			this.ultraPanelContent.ClientArea.ResumeLayout(false);
			this.ultraPanelContent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGridContent)).EndInit();
			this.ultraPanelNavigation.ClientArea.ResumeLayout(false);
			this.ultraPanelNavigation.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraListViewNavigation)).EndInit();
			this.ultraPanelNavigationFooter.ClientArea.ResumeLayout(false);
			this.ultraPanelNavigationFooter.ResumeLayout(false);
			this.ultraPanelNavigationHeader.ClientArea.ResumeLayout(false);
			this.ultraPanelNavigationHeader.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraStatusBar1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel ApplicationMainView_Fill_Panel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ApplicationMainView_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ApplicationMainView_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ApplicationMainView_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ApplicationMainView_Toolbars_Dock_Area_Top;
		private Infragistics.Win.Misc.UltraPanel ultraPanelNavigation;
		private Infragistics.Win.UltraWinListView.UltraListView ultraListViewNavigation;
		private Infragistics.Win.Misc.UltraPanel ultraPanelNavigationFooter;
		private Infragistics.Win.Misc.UltraButton ultraButtonTagCoins;
		private Infragistics.Win.Misc.UltraPanel ultraPanelNavigationHeader;
		private Infragistics.Win.Misc.UltraButton ultraButtonNone;
		private Infragistics.Win.Misc.UltraButton ultraButtonBoth;
		private Infragistics.Win.Misc.UltraButton ultraButtonUntagged;
		private Infragistics.Win.Misc.UltraButton ultraButtonTagged;
		private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
		private Infragistics.Win.Misc.UltraPanel ultraPanelContent;
		private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridContent;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer1;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
	}
}
