using OR.Collection.Views.Common;

namespace OR.Collection.Views
{
    internal sealed partial class AppMainWindow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            OR.Core.Views.OrInfoPanel infoPanel1;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Deselect All", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Both Tagged and Untagged", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Untagged only", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Tagged only", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Backup and Recovery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("About");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("Home");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Coins");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Coin");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool1 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("Find Coin");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("View");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Attachments");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Spreadsheet");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Manage");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mints");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Denominations");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grades");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Contacts");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Options");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Coin");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Mints");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Grades");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Contacts");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Save Spreadsheet");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("About");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool2 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("Find Coin");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Attachments");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Backup and Recovery");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Denominations");
            this.BaseWindow_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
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
            this._BaseWindow_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._BaseWindow_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._BaseWindow_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this._BaseWindow_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraPopupControlContainer1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            infoPanel1 = new OR.Core.Views.OrInfoPanel();
            this.BaseWindow_Fill_Panel.ClientArea.SuspendLayout();
            this.BaseWindow_Fill_Panel.SuspendLayout();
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
            // BaseWindow_Fill_Panel
            // 
            this.BaseWindow_Fill_Panel.ClientArea.Controls.Add(this.ultraPanelContent);
            this.BaseWindow_Fill_Panel.ClientArea.Controls.Add(this.ultraSplitter1);
            this.BaseWindow_Fill_Panel.ClientArea.Controls.Add(this.ultraPanelNavigation);
            this.BaseWindow_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.BaseWindow_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BaseWindow_Fill_Panel.Location = new System.Drawing.Point(8, 191);
            this.BaseWindow_Fill_Panel.Name = "BaseWindow_Fill_Panel";
            this.BaseWindow_Fill_Panel.Size = new System.Drawing.Size(984, 486);
            this.BaseWindow_Fill_Panel.TabIndex = 1;
            // 
            // ultraPanelContent
            // 
            this.ultraPanelContent.ClientArea.Controls.Add(this.ultraGridContent);
            this.ultraPanelContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanelContent.Location = new System.Drawing.Point(0, 0);
            this.ultraPanelContent.Name = "ultraPanelContent";
            this.ultraPanelContent.Size = new System.Drawing.Size(730, 486);
            this.ultraPanelContent.TabIndex = 3;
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
            this.ultraGridContent.Size = new System.Drawing.Size(730, 486);
            this.ultraGridContent.TabIndex = 0;
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraSplitter1.Location = new System.Drawing.Point(730, 0);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 248;
            this.ultraSplitter1.Size = new System.Drawing.Size(6, 486);
            this.ultraSplitter1.TabIndex = 0;
            // 
            // ultraPanelNavigation
            // 
            this.ultraPanelNavigation.AutoScroll = true;
            this.ultraPanelNavigation.ClientArea.Controls.Add(this.ultraListViewNavigation);
            this.ultraPanelNavigation.ClientArea.Controls.Add(this.ultraPanelNavigationFooter);
            this.ultraPanelNavigation.ClientArea.Controls.Add(this.ultraPanelNavigationHeader);
            this.ultraPanelNavigation.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPanelNavigation.Location = new System.Drawing.Point(736, 0);
            this.ultraPanelNavigation.Name = "ultraPanelNavigation";
            this.ultraPanelNavigation.Size = new System.Drawing.Size(248, 486);
            this.ultraPanelNavigation.TabIndex = 1;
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
            this.ultraListViewNavigation.Size = new System.Drawing.Size(248, 262);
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
            this.ultraPanelNavigationFooter.Location = new System.Drawing.Point(0, 324);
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
            ultraToolTipInfo1.ToolTipText = "Deselect All";
            this.ultraToolTipManager1.SetUltraToolTip(this.ultraButtonNone, ultraToolTipInfo1);
            this.ultraButtonNone.UseMnemonic = false;
            // 
            // ultraButtonBoth
            // 
            this.ultraButtonBoth.Location = new System.Drawing.Point(110, 10);
            this.ultraButtonBoth.Name = "ultraButtonBoth";
            this.ultraButtonBoth.Size = new System.Drawing.Size(40, 40);
            this.ultraButtonBoth.TabIndex = 3;
            ultraToolTipInfo2.ToolTipText = "Both Tagged and Untagged";
            this.ultraToolTipManager1.SetUltraToolTip(this.ultraButtonBoth, ultraToolTipInfo2);
            this.ultraButtonBoth.UseMnemonic = false;
            // 
            // ultraButtonUntagged
            // 
            this.ultraButtonUntagged.Location = new System.Drawing.Point(64, 10);
            this.ultraButtonUntagged.Name = "ultraButtonUntagged";
            this.ultraButtonUntagged.Size = new System.Drawing.Size(40, 40);
            this.ultraButtonUntagged.TabIndex = 2;
            ultraToolTipInfo3.ToolTipText = "Untagged only";
            this.ultraToolTipManager1.SetUltraToolTip(this.ultraButtonUntagged, ultraToolTipInfo3);
            this.ultraButtonUntagged.UseMnemonic = false;
            // 
            // ultraButtonTagged
            // 
            this.ultraButtonTagged.Location = new System.Drawing.Point(18, 10);
            this.ultraButtonTagged.Name = "ultraButtonTagged";
            this.ultraButtonTagged.Size = new System.Drawing.Size(40, 40);
            this.ultraButtonTagged.TabIndex = 1;
            ultraToolTipInfo4.ToolTipText = "Tagged only";
            this.ultraToolTipManager1.SetUltraToolTip(this.ultraButtonTagged, ultraToolTipInfo4);
            this.ultraButtonTagged.UseMnemonic = false;
            // 
            // _BaseWindow_Toolbars_Dock_Area_Left
            // 
            this._BaseWindow_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BaseWindow_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BaseWindow_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._BaseWindow_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BaseWindow_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._BaseWindow_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 191);
            this._BaseWindow_Toolbars_Dock_Area_Left.Name = "_BaseWindow_Toolbars_Dock_Area_Left";
            this._BaseWindow_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 486);
            this._BaseWindow_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(BaseWindow);
            this.ultraToolbarsManager1.ImageSizeSmall = new System.Drawing.Size(24, 24);
            buttonTool1.InstanceProps.RecentlyUsed = false;
            this.ultraToolbarsManager1.Ribbon.ApplicationMenu.FooterToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            buttonTool2.InstanceProps.RecentlyUsed = false;
            buttonTool3.InstanceProps.RecentlyUsed = false;
            buttonTool4.InstanceProps.RecentlyUsed = false;
            this.ultraToolbarsManager1.Ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            buttonTool3,
            buttonTool4});
            ribbonTab1.Caption = "Home";
            ribbonGroup1.Caption = "Coins";
            textBoxTool1.InstanceProps.Width = 164;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            textBoxTool1});
            ribbonGroup2.Caption = "View";
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7});
            ribbonGroup3.Caption = "Reports";
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8});
            ribbonGroup4.Caption = "Manage";
            ribbonGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2,
            ribbonGroup3,
            ribbonGroup4});
            this.ultraToolbarsManager1.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.ultraToolbarsManager1.Ribbon.Visible = true;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            buttonTool14.SharedPropsInternal.Caption = "&Options...";
            buttonTool15.SharedPropsInternal.Caption = "&Exit";
            buttonTool15.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool16.SharedPropsInternal.Caption = "Add Coin";
            buttonTool16.SharedPropsInternal.ToolTipText = "Add a coin to my collection.";
            buttonTool17.SharedPropsInternal.Caption = "Tags";
            buttonTool17.SharedPropsInternal.ToolTipText = "Manage Tags used to categorize my collection.";
            buttonTool18.SharedPropsInternal.Caption = "Mints";
            buttonTool18.SharedPropsInternal.ToolTipText = "Manage Mints.";
            buttonTool19.SharedPropsInternal.Caption = "Grades";
            buttonTool19.SharedPropsInternal.ToolTipText = "Manage Grades.";
            buttonTool20.SharedPropsInternal.Caption = "Contacts";
            buttonTool20.SharedPropsInternal.ToolTipText = "Manage Contacts.";
            buttonTool21.SharedPropsInternal.Caption = "Save Spreadsheet";
            buttonTool21.SharedPropsInternal.ToolTipText = "Save my collection as an Excel spreadsheet.";
            buttonTool22.SharedPropsInternal.Caption = "About";
            textBoxTool2.SharedPropsInternal.Caption = "Find";
            textBoxTool2.SharedPropsInternal.ToolTipText = "Type any part of the description and press <Enter>.";
            textBoxTool2.SharedPropsInternal.ToolTipTitle = "Find a coin in my collection.";
            buttonTool23.SharedPropsInternal.Caption = "Refresh";
            buttonTool23.SharedPropsInternal.ToolTipText = "Refresh the display.";
            buttonTool24.SharedPropsInternal.Caption = "Attachments";
            buttonTool24.SharedPropsInternal.ToolTipText = "Extra documents or images attached to my collection.";
            buttonTool25.SharedPropsInternal.Caption = "&Backup and Recovery";
            buttonTool26.SharedPropsInternal.Caption = "Denominations";
            buttonTool26.SharedPropsInternal.ToolTipText = "Manage Denominations.";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            textBoxTool2,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26});
            // 
            // _BaseWindow_Toolbars_Dock_Area_Right
            // 
            this._BaseWindow_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BaseWindow_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BaseWindow_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._BaseWindow_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BaseWindow_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._BaseWindow_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(992, 191);
            this._BaseWindow_Toolbars_Dock_Area_Right.Name = "_BaseWindow_Toolbars_Dock_Area_Right";
            this._BaseWindow_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 486);
            this._BaseWindow_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _BaseWindow_Toolbars_Dock_Area_Bottom
            // 
            this._BaseWindow_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BaseWindow_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BaseWindow_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._BaseWindow_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BaseWindow_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 677);
            this._BaseWindow_Toolbars_Dock_Area_Bottom.Name = "_BaseWindow_Toolbars_Dock_Area_Bottom";
            this._BaseWindow_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1000, 0);
            this._BaseWindow_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraStatusBar1
            // 
            this.ultraStatusBar1.Location = new System.Drawing.Point(0, 677);
            this.ultraStatusBar1.Name = "ultraStatusBar1";
            this.ultraStatusBar1.Size = new System.Drawing.Size(1000, 23);
            this.ultraStatusBar1.TabIndex = 0;
            // 
            // _BaseWindow_Toolbars_Dock_Area_Top
            // 
            this._BaseWindow_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._BaseWindow_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._BaseWindow_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._BaseWindow_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._BaseWindow_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._BaseWindow_Toolbars_Dock_Area_Top.Name = "_BaseWindow_Toolbars_Dock_Area_Top";
            this._BaseWindow_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1000, 191);
            this._BaseWindow_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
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
            // AppMainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.BaseWindow_Fill_Panel);
            this.Controls.Add(this._BaseWindow_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._BaseWindow_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._BaseWindow_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.ultraStatusBar1);
            this.Controls.Add(this._BaseWindow_Toolbars_Dock_Area_Top);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "AppMainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.BaseWindow_Fill_Panel.ClientArea.ResumeLayout(false);
            this.BaseWindow_Fill_Panel.ResumeLayout(false);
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

        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.Misc.UltraPanel BaseWindow_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BaseWindow_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BaseWindow_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BaseWindow_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _BaseWindow_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraPanel ultraPanelContent;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGridContent;
        private Infragistics.Win.Misc.UltraPanel ultraPanelNavigation;
        private Infragistics.Win.Misc.UltraPanel ultraPanelNavigationHeader;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListViewNavigation;
        private Infragistics.Win.Misc.UltraPanel ultraPanelNavigationFooter;
        private Infragistics.Win.Misc.UltraButton ultraButtonTagCoins;
        private Infragistics.Win.Misc.UltraPopupControlContainer ultraPopupControlContainer1;
        private Infragistics.Win.Misc.UltraButton ultraButtonTagged;
        private Infragistics.Win.Misc.UltraButton ultraButtonNone;
        private Infragistics.Win.Misc.UltraButton ultraButtonBoth;
        private Infragistics.Win.Misc.UltraButton ultraButtonUntagged;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
    }
}
