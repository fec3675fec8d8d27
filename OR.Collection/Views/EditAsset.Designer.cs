namespace OR.Collection.Views
{
    partial class EditAsset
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

        private void InitializeComponent()
        {
            Infragistics.Win.Misc.UltraPanel ultraPanel1;
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            OR.Core.Views.OrInfoPanel infoPanelCoin;
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            OR.Core.Views.OrInfoPanel infoPanelAttachments;
            System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            System.Windows.Forms.Panel panel1;
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            this.ultraButtonRemoveAsset = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanelPage1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxDetails = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditorCollectionAssetId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelCollectionAssetId = new Infragistics.Win.Misc.UltraLabel();
            this.ultraMaskedEditValue = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabelValue = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorSerialNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelSerialNumber = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorGrader = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelGrader = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelGradedOn = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorGrade = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraDateTimeEditorGradedOn = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabelGrade = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxCoin = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditorVariety = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelVariety = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorDenomination = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelDenominationId = new Infragistics.Win.Misc.UltraLabel();
            this.ultraMaskedEditPurchaseCost = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabelCost = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDateTimeEditorPurchasedOn = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabelAcquiredOn = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelVendorId = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorMint = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelMintId = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorYear = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelDescription = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelYear = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxNotes = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditorNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraButtonThumbnail = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonRemoveAttachment = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonAddAttachment = new Infragistics.Win.Misc.UltraButton();
            this.ultraListViewAttachments = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraListViewCurrentTags = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraListViewAvailableTags = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraLabelAvailableTags = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelCurrentTags = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonRemoveTag = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonAddTag = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            infoPanelCoin = new OR.Core.Views.OrInfoPanel();
            infoPanelAttachments = new OR.Core.Views.OrInfoPanel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panel1 = new System.Windows.Forms.Panel();
            OR.Core.Views.OrInfoPanel infoPanelTags = new OR.Core.Views.OrInfoPanel();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.tableLayoutPanelPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDetails)).BeginInit();
            this.ultraGroupBoxDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorCollectionAssetId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorGrader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorGrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditorGradedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCoin)).BeginInit();
            this.ultraGroupBoxCoin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorVariety)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorDenomination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditorPurchasedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorMint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNotes)).BeginInit();
            this.ultraGroupBoxNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorNotes)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewAttachments)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewCurrentTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewAvailableTags)).BeginInit();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            ultraPanel1.ClientArea.Controls.Add(this.ultraButtonRemoveAsset);
            ultraPanel1.ClientArea.Controls.Add(this.ultraTabControl1);
            ultraPanel1.ClientArea.Controls.Add(this.ultraButtonOK);
            ultraPanel1.ClientArea.Controls.Add(this.ultraButtonCancel);
            ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraPanel1.Location = new System.Drawing.Point(0, 0);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(784, 574);
            ultraPanel1.TabIndex = 0;
            ultraPanel1.TabStop = false;
            // 
            // ultraButtonRemoveAsset
            // 
            this.ultraButtonRemoveAsset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraButtonRemoveAsset.Location = new System.Drawing.Point(12, 532);
            this.ultraButtonRemoveAsset.Name = "ultraButtonRemoveAsset";
            this.ultraButtonRemoveAsset.Size = new System.Drawing.Size(96, 30);
            this.ultraButtonRemoveAsset.TabIndex = 3;
            this.ultraButtonRemoveAsset.TabStop = false;
            this.ultraButtonRemoveAsset.Text = "Remove";
            this.ultraButtonRemoveAsset.Visible = false;
            // 
            // ultraTabControl1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraTabControl1.ActiveTabAppearance = appearance1;
            this.ultraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraTabControl1.Appearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraTabControl1.ClientAreaAppearance = appearance3;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(760, 505);
            this.ultraTabControl1.TabIndex = 0;
            ultraTab1.Key = "Coin";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Coin";
            ultraTab2.Key = "Attachments & Images";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Attachments && Images";
            ultraTab3.Key = "Tags";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Tags";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(756, 479);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.tableLayoutPanelPage1);
            this.ultraTabPageControl1.Controls.Add(infoPanelCoin);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(756, 479);
            // 
            // tableLayoutPanelPage1
            // 
            this.tableLayoutPanelPage1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelPage1.ColumnCount = 2;
            this.tableLayoutPanelPage1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPage1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPage1.Controls.Add(this.ultraGroupBoxDetails, 1, 0);
            this.tableLayoutPanelPage1.Controls.Add(this.ultraGroupBoxCoin, 0, 0);
            this.tableLayoutPanelPage1.Controls.Add(this.ultraGroupBoxNotes, 0, 1);
            this.tableLayoutPanelPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelPage1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanelPage1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelPage1.Name = "tableLayoutPanelPage1";
            this.tableLayoutPanelPage1.RowCount = 2;
            this.tableLayoutPanelPage1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanelPage1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanelPage1.Size = new System.Drawing.Size(756, 429);
            this.tableLayoutPanelPage1.TabIndex = 0;
            // 
            // ultraGroupBoxDetails
            // 
            this.ultraGroupBoxDetails.Controls.Add(this.ultraTextEditorCollectionAssetId);
            this.ultraGroupBoxDetails.Controls.Add(this.ultraLabelCollectionAssetId);
            this.ultraGroupBoxDetails.Controls.Add(this.ultraMaskedEditValue);
            this.ultraGroupBoxDetails.Controls.Add(this.ultraLabelValue);
            this.ultraGroupBoxDetails.Controls.Add(this.ultraTextEditorSerialNumber);
            this.ultraGroupBoxDetails.Controls.Add(this.ultraLabelSerialNumber);
            this.ultraGroupBoxDetails.Controls.Add(this.ultraComboEditorGrader);
            this.ultraGroupBoxDetails.Controls.Add(this.ultraLabelGrader);
            this.ultraGroupBoxDetails.Controls.Add(this.ultraLabelGradedOn);
            this.ultraGroupBoxDetails.Controls.Add(this.ultraComboEditorGrade);
            this.ultraGroupBoxDetails.Controls.Add(this.ultraDateTimeEditorGradedOn);
            this.ultraGroupBoxDetails.Controls.Add(this.ultraLabelGrade);
            this.ultraGroupBoxDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxDetails.Location = new System.Drawing.Point(381, 3);
            this.ultraGroupBoxDetails.Name = "ultraGroupBoxDetails";
            this.ultraGroupBoxDetails.Size = new System.Drawing.Size(372, 272);
            this.ultraGroupBoxDetails.TabIndex = 1;
            this.ultraGroupBoxDetails.Text = "Details";
            // 
            // ultraTextEditorCollectionAssetId
            // 
            this.ultraTextEditorCollectionAssetId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Center";
            this.ultraTextEditorCollectionAssetId.Appearance = appearance4;
            this.ultraTextEditorCollectionAssetId.BackColor = System.Drawing.Color.Transparent;
            this.ultraTextEditorCollectionAssetId.Location = new System.Drawing.Point(118, 234);
            this.ultraTextEditorCollectionAssetId.Name = "ultraTextEditorCollectionAssetId";
            this.ultraTextEditorCollectionAssetId.ReadOnly = true;
            this.ultraTextEditorCollectionAssetId.Size = new System.Drawing.Size(101, 21);
            this.ultraTextEditorCollectionAssetId.TabIndex = 11;
            this.ultraTextEditorCollectionAssetId.TabStop = false;
            // 
            // ultraLabelCollectionAssetId
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabelCollectionAssetId.Appearance = appearance5;
            this.ultraLabelCollectionAssetId.Location = new System.Drawing.Point(6, 233);
            this.ultraLabelCollectionAssetId.Name = "ultraLabelCollectionAssetId";
            this.ultraLabelCollectionAssetId.Size = new System.Drawing.Size(106, 23);
            this.ultraLabelCollectionAssetId.TabIndex = 10;
            this.ultraLabelCollectionAssetId.Text = "Asset.CollectionAssetId";
            // 
            // ultraMaskedEditValue
            // 
            this.ultraMaskedEditValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraMaskedEditValue.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.ultraMaskedEditValue.Location = new System.Drawing.Point(118, 205);
            this.ultraMaskedEditValue.Name = "ultraMaskedEditValue";
            this.ultraMaskedEditValue.NonAutoSizeHeight = 20;
            this.ultraMaskedEditValue.PromptChar = ' ';
            this.ultraMaskedEditValue.Size = new System.Drawing.Size(101, 20);
            this.ultraMaskedEditValue.TabIndex = 9;
            this.ultraMaskedEditValue.Text = "$";
            // 
            // ultraLabelValue
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabelValue.Appearance = appearance6;
            this.ultraLabelValue.Location = new System.Drawing.Point(6, 204);
            this.ultraLabelValue.Name = "ultraLabelValue";
            this.ultraLabelValue.Size = new System.Drawing.Size(106, 23);
            this.ultraLabelValue.TabIndex = 8;
            this.ultraLabelValue.Text = "Asset.Value";
            // 
            // ultraTextEditorSerialNumber
            // 
            this.ultraTextEditorSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorSerialNumber.Location = new System.Drawing.Point(118, 176);
            this.ultraTextEditorSerialNumber.Name = "ultraTextEditorSerialNumber";
            this.ultraTextEditorSerialNumber.Size = new System.Drawing.Size(248, 21);
            this.ultraTextEditorSerialNumber.TabIndex = 7;
            // 
            // ultraLabelSerialNumber
            // 
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabelSerialNumber.Appearance = appearance7;
            this.ultraLabelSerialNumber.Location = new System.Drawing.Point(6, 175);
            this.ultraLabelSerialNumber.Name = "ultraLabelSerialNumber";
            this.ultraLabelSerialNumber.Size = new System.Drawing.Size(106, 23);
            this.ultraLabelSerialNumber.TabIndex = 6;
            this.ultraLabelSerialNumber.Text = "Asset.SerialNumber";
            // 
            // ultraComboEditorGrader
            // 
            this.ultraComboEditorGrader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorGrader.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ultraComboEditorGrader.Location = new System.Drawing.Point(118, 49);
            this.ultraComboEditorGrader.Name = "ultraComboEditorGrader";
            this.ultraComboEditorGrader.Size = new System.Drawing.Size(248, 21);
            this.ultraComboEditorGrader.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.ultraComboEditorGrader.TabIndex = 3;
            // 
            // ultraLabelGrader
            // 
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabelGrader.Appearance = appearance8;
            this.ultraLabelGrader.Location = new System.Drawing.Point(6, 48);
            this.ultraLabelGrader.Name = "ultraLabelGrader";
            this.ultraLabelGrader.Size = new System.Drawing.Size(106, 23);
            this.ultraLabelGrader.TabIndex = 2;
            this.ultraLabelGrader.Text = "Asset.GraderId";
            // 
            // ultraLabelGradedOn
            // 
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabelGradedOn.Appearance = appearance9;
            this.ultraLabelGradedOn.Location = new System.Drawing.Point(6, 19);
            this.ultraLabelGradedOn.Name = "ultraLabelGradedOn";
            this.ultraLabelGradedOn.Size = new System.Drawing.Size(106, 23);
            this.ultraLabelGradedOn.TabIndex = 0;
            this.ultraLabelGradedOn.Text = "Asset.GradededOn";
            // 
            // ultraComboEditorGrade
            // 
            this.ultraComboEditorGrade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorGrade.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ultraComboEditorGrade.Location = new System.Drawing.Point(118, 78);
            this.ultraComboEditorGrade.Name = "ultraComboEditorGrade";
            this.ultraComboEditorGrade.Size = new System.Drawing.Size(248, 21);
            this.ultraComboEditorGrade.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.ultraComboEditorGrade.TabIndex = 5;
            // 
            // ultraDateTimeEditorGradedOn
            // 
            this.ultraDateTimeEditorGradedOn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraDateTimeEditorGradedOn.Location = new System.Drawing.Point(118, 20);
            this.ultraDateTimeEditorGradedOn.Name = "ultraDateTimeEditorGradedOn";
            this.ultraDateTimeEditorGradedOn.PromptChar = ' ';
            this.ultraDateTimeEditorGradedOn.Size = new System.Drawing.Size(101, 21);
            this.ultraDateTimeEditorGradedOn.TabIndex = 1;
            this.ultraDateTimeEditorGradedOn.Value = null;
            // 
            // ultraLabelGrade
            // 
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabelGrade.Appearance = appearance10;
            this.ultraLabelGrade.Location = new System.Drawing.Point(6, 77);
            this.ultraLabelGrade.Name = "ultraLabelGrade";
            this.ultraLabelGrade.Size = new System.Drawing.Size(106, 23);
            this.ultraLabelGrade.TabIndex = 4;
            this.ultraLabelGrade.Text = "Asset.GradeId";
            // 
            // ultraGroupBoxCoin
            // 
            this.ultraGroupBoxCoin.Controls.Add(this.ultraTextEditorVariety);
            this.ultraGroupBoxCoin.Controls.Add(this.ultraLabelVariety);
            this.ultraGroupBoxCoin.Controls.Add(this.ultraComboEditorDenomination);
            this.ultraGroupBoxCoin.Controls.Add(this.ultraLabelDenominationId);
            this.ultraGroupBoxCoin.Controls.Add(this.ultraMaskedEditPurchaseCost);
            this.ultraGroupBoxCoin.Controls.Add(this.ultraLabelCost);
            this.ultraGroupBoxCoin.Controls.Add(this.ultraDateTimeEditorPurchasedOn);
            this.ultraGroupBoxCoin.Controls.Add(this.ultraLabelAcquiredOn);
            this.ultraGroupBoxCoin.Controls.Add(this.ultraComboEditorVendor);
            this.ultraGroupBoxCoin.Controls.Add(this.ultraLabelVendorId);
            this.ultraGroupBoxCoin.Controls.Add(this.ultraComboEditorMint);
            this.ultraGroupBoxCoin.Controls.Add(this.ultraLabelMintId);
            this.ultraGroupBoxCoin.Controls.Add(this.ultraTextEditorDescription);
            this.ultraGroupBoxCoin.Controls.Add(this.ultraTextEditorYear);
            this.ultraGroupBoxCoin.Controls.Add(this.ultraLabelDescription);
            this.ultraGroupBoxCoin.Controls.Add(this.ultraLabelYear);
            this.ultraGroupBoxCoin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxCoin.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBoxCoin.Name = "ultraGroupBoxCoin";
            this.ultraGroupBoxCoin.Size = new System.Drawing.Size(372, 272);
            this.ultraGroupBoxCoin.TabIndex = 0;
            this.ultraGroupBoxCoin.Text = "Coin";
            // 
            // ultraTextEditorVariety
            // 
            this.ultraTextEditorVariety.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorVariety.Location = new System.Drawing.Point(118, 135);
            this.ultraTextEditorVariety.Name = "ultraTextEditorVariety";
            this.ultraTextEditorVariety.Size = new System.Drawing.Size(248, 21);
            this.ultraTextEditorVariety.TabIndex = 9;
            // 
            // ultraLabelVariety
            // 
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabelVariety.Appearance = appearance11;
            this.ultraLabelVariety.Location = new System.Drawing.Point(6, 135);
            this.ultraLabelVariety.Name = "ultraLabelVariety";
            this.ultraLabelVariety.Size = new System.Drawing.Size(106, 23);
            this.ultraLabelVariety.TabIndex = 8;
            this.ultraLabelVariety.Text = "Asset.Variety";
            // 
            // ultraComboEditorDenomination
            // 
            this.ultraComboEditorDenomination.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorDenomination.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ultraComboEditorDenomination.Location = new System.Drawing.Point(118, 78);
            this.ultraComboEditorDenomination.Name = "ultraComboEditorDenomination";
            this.ultraComboEditorDenomination.Size = new System.Drawing.Size(248, 21);
            this.ultraComboEditorDenomination.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.ultraComboEditorDenomination.TabIndex = 5;
            // 
            // ultraLabelDenominationId
            // 
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabelDenominationId.Appearance = appearance12;
            this.ultraLabelDenominationId.Location = new System.Drawing.Point(6, 77);
            this.ultraLabelDenominationId.Name = "ultraLabelDenominationId";
            this.ultraLabelDenominationId.Size = new System.Drawing.Size(106, 23);
            this.ultraLabelDenominationId.TabIndex = 4;
            this.ultraLabelDenominationId.Text = "Asset.DenominationId";
            // 
            // ultraMaskedEditPurchaseCost
            // 
            this.ultraMaskedEditPurchaseCost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraMaskedEditPurchaseCost.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Currency;
            this.ultraMaskedEditPurchaseCost.Location = new System.Drawing.Point(118, 235);
            this.ultraMaskedEditPurchaseCost.Name = "ultraMaskedEditPurchaseCost";
            this.ultraMaskedEditPurchaseCost.NonAutoSizeHeight = 20;
            this.ultraMaskedEditPurchaseCost.PromptChar = ' ';
            this.ultraMaskedEditPurchaseCost.Size = new System.Drawing.Size(101, 20);
            this.ultraMaskedEditPurchaseCost.TabIndex = 15;
            this.ultraMaskedEditPurchaseCost.Text = "$";
            // 
            // ultraLabelCost
            // 
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabelCost.Appearance = appearance13;
            this.ultraLabelCost.Location = new System.Drawing.Point(6, 234);
            this.ultraLabelCost.Name = "ultraLabelCost";
            this.ultraLabelCost.Size = new System.Drawing.Size(106, 23);
            this.ultraLabelCost.TabIndex = 14;
            this.ultraLabelCost.Text = "Asset.Cost";
            // 
            // ultraDateTimeEditorPurchasedOn
            // 
            this.ultraDateTimeEditorPurchasedOn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraDateTimeEditorPurchasedOn.Location = new System.Drawing.Point(118, 177);
            this.ultraDateTimeEditorPurchasedOn.Name = "ultraDateTimeEditorPurchasedOn";
            this.ultraDateTimeEditorPurchasedOn.PromptChar = ' ';
            this.ultraDateTimeEditorPurchasedOn.Size = new System.Drawing.Size(102, 21);
            this.ultraDateTimeEditorPurchasedOn.TabIndex = 11;
            this.ultraDateTimeEditorPurchasedOn.Value = null;
            // 
            // ultraLabelAcquiredOn
            // 
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabelAcquiredOn.Appearance = appearance14;
            this.ultraLabelAcquiredOn.Location = new System.Drawing.Point(6, 176);
            this.ultraLabelAcquiredOn.Name = "ultraLabelAcquiredOn";
            this.ultraLabelAcquiredOn.Size = new System.Drawing.Size(106, 23);
            this.ultraLabelAcquiredOn.TabIndex = 10;
            this.ultraLabelAcquiredOn.Text = "Asset.AcquiredOn";
            // 
            // ultraComboEditorVendor
            // 
            this.ultraComboEditorVendor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ultraComboEditorVendor.Location = new System.Drawing.Point(118, 206);
            this.ultraComboEditorVendor.Name = "ultraComboEditorVendor";
            this.ultraComboEditorVendor.Size = new System.Drawing.Size(248, 21);
            this.ultraComboEditorVendor.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.ultraComboEditorVendor.TabIndex = 13;
            // 
            // ultraLabelVendorId
            // 
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabelVendorId.Appearance = appearance15;
            this.ultraLabelVendorId.Location = new System.Drawing.Point(6, 205);
            this.ultraLabelVendorId.Name = "ultraLabelVendorId";
            this.ultraLabelVendorId.Size = new System.Drawing.Size(106, 23);
            this.ultraLabelVendorId.TabIndex = 12;
            this.ultraLabelVendorId.Text = "Asset.VendorId";
            // 
            // ultraComboEditorMint
            // 
            this.ultraComboEditorMint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraComboEditorMint.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ultraComboEditorMint.Location = new System.Drawing.Point(118, 49);
            this.ultraComboEditorMint.Name = "ultraComboEditorMint";
            this.ultraComboEditorMint.Size = new System.Drawing.Size(248, 21);
            this.ultraComboEditorMint.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            this.ultraComboEditorMint.TabIndex = 3;
            // 
            // ultraLabelMintId
            // 
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabelMintId.Appearance = appearance16;
            this.ultraLabelMintId.Location = new System.Drawing.Point(6, 48);
            this.ultraLabelMintId.Name = "ultraLabelMintId";
            this.ultraLabelMintId.Size = new System.Drawing.Size(106, 23);
            this.ultraLabelMintId.TabIndex = 2;
            this.ultraLabelMintId.Text = "Asset.MintId";
            // 
            // ultraTextEditorDescription
            // 
            this.ultraTextEditorDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorDescription.Location = new System.Drawing.Point(118, 106);
            this.ultraTextEditorDescription.Name = "ultraTextEditorDescription";
            this.ultraTextEditorDescription.Size = new System.Drawing.Size(248, 21);
            this.ultraTextEditorDescription.TabIndex = 7;
            // 
            // ultraTextEditorYear
            // 
            this.ultraTextEditorYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorYear.Location = new System.Drawing.Point(118, 20);
            this.ultraTextEditorYear.Name = "ultraTextEditorYear";
            this.ultraTextEditorYear.Size = new System.Drawing.Size(101, 21);
            this.ultraTextEditorYear.TabIndex = 1;
            // 
            // ultraLabelDescription
            // 
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabelDescription.Appearance = appearance17;
            this.ultraLabelDescription.Location = new System.Drawing.Point(6, 106);
            this.ultraLabelDescription.Name = "ultraLabelDescription";
            this.ultraLabelDescription.Size = new System.Drawing.Size(106, 23);
            this.ultraLabelDescription.TabIndex = 6;
            this.ultraLabelDescription.Text = "Asset.Description";
            // 
            // ultraLabelYear
            // 
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabelYear.Appearance = appearance18;
            this.ultraLabelYear.Location = new System.Drawing.Point(6, 19);
            this.ultraLabelYear.Name = "ultraLabelYear";
            this.ultraLabelYear.Size = new System.Drawing.Size(106, 23);
            this.ultraLabelYear.TabIndex = 0;
            this.ultraLabelYear.Text = "Asset.Year";
            // 
            // ultraGroupBoxNotes
            // 
            this.tableLayoutPanelPage1.SetColumnSpan(this.ultraGroupBoxNotes, 2);
            this.ultraGroupBoxNotes.Controls.Add(this.ultraTextEditorNotes);
            this.ultraGroupBoxNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxNotes.Location = new System.Drawing.Point(3, 281);
            this.ultraGroupBoxNotes.Name = "ultraGroupBoxNotes";
            this.ultraGroupBoxNotes.Size = new System.Drawing.Size(750, 145);
            this.ultraGroupBoxNotes.TabIndex = 2;
            this.ultraGroupBoxNotes.Text = "Notes";
            // 
            // ultraTextEditorNotes
            // 
            this.ultraTextEditorNotes.AcceptsReturn = true;
            this.ultraTextEditorNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorNotes.Location = new System.Drawing.Point(6, 19);
            this.ultraTextEditorNotes.Multiline = true;
            this.ultraTextEditorNotes.Name = "ultraTextEditorNotes";
            this.ultraTextEditorNotes.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.ultraTextEditorNotes.Size = new System.Drawing.Size(738, 120);
            this.ultraTextEditorNotes.TabIndex = 0;
            // 
            // infoPanelCoin
            // 
            infoPanelCoin.BackColor = System.Drawing.Color.Transparent;
            infoPanelCoin.Dock = System.Windows.Forms.DockStyle.Bottom;
            infoPanelCoin.HelpText = "Information about this coin.";
            infoPanelCoin.Location = new System.Drawing.Point(0, 429);
            infoPanelCoin.MinimumSize = new System.Drawing.Size(36, 36);
            infoPanelCoin.Name = "infoPanelCoin";
            infoPanelCoin.Size = new System.Drawing.Size(756, 50);
            infoPanelCoin.TabIndex = 1;
            infoPanelCoin.TabStop = false;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraButtonThumbnail);
            this.ultraTabPageControl2.Controls.Add(this.ultraButtonRemoveAttachment);
            this.ultraTabPageControl2.Controls.Add(this.ultraButtonAddAttachment);
            this.ultraTabPageControl2.Controls.Add(this.ultraListViewAttachments);
            this.ultraTabPageControl2.Controls.Add(infoPanelAttachments);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(756, 479);
            // 
            // ultraButtonThumbnail
            // 
            this.ultraButtonThumbnail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraButtonThumbnail.Enabled = false;
            this.ultraButtonThumbnail.Location = new System.Drawing.Point(2, 390);
            this.ultraButtonThumbnail.Name = "ultraButtonThumbnail";
            this.ultraButtonThumbnail.Size = new System.Drawing.Size(150, 30);
            this.ultraButtonThumbnail.TabIndex = 1;
            this.ultraButtonThumbnail.Text = "Set As Thumbnail";
            // 
            // ultraButtonRemoveAttachment
            // 
            this.ultraButtonRemoveAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonRemoveAttachment.Location = new System.Drawing.Point(447, 390);
            this.ultraButtonRemoveAttachment.Name = "ultraButtonRemoveAttachment";
            this.ultraButtonRemoveAttachment.Size = new System.Drawing.Size(150, 30);
            this.ultraButtonRemoveAttachment.TabIndex = 2;
            this.ultraButtonRemoveAttachment.Text = "&Remove Attachment";
            // 
            // ultraButtonAddAttachment
            // 
            this.ultraButtonAddAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonAddAttachment.Location = new System.Drawing.Point(603, 390);
            this.ultraButtonAddAttachment.Name = "ultraButtonAddAttachment";
            this.ultraButtonAddAttachment.Size = new System.Drawing.Size(150, 30);
            this.ultraButtonAddAttachment.TabIndex = 3;
            this.ultraButtonAddAttachment.Text = "&Add Attachment";
            // 
            // ultraListViewAttachments
            // 
            this.ultraListViewAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.BackColor = System.Drawing.Color.Transparent;
            this.ultraListViewAttachments.Appearance = appearance19;
            this.ultraListViewAttachments.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraListViewAttachments.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraListViewAttachments.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ultraListViewAttachments.ItemSettings.HideSelection = false;
            this.ultraListViewAttachments.ItemSettings.HotTracking = true;
            this.ultraListViewAttachments.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.ultraListViewAttachments.Location = new System.Drawing.Point(3, 3);
            this.ultraListViewAttachments.Name = "ultraListViewAttachments";
            this.ultraListViewAttachments.Size = new System.Drawing.Size(750, 376);
            this.ultraListViewAttachments.TabIndex = 0;
            this.ultraListViewAttachments.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Tiles;
            this.ultraListViewAttachments.ViewSettingsTiles.ImageSize = new System.Drawing.Size(48, 48);
            // 
            // infoPanelAttachments
            // 
            infoPanelAttachments.BackColor = System.Drawing.Color.Transparent;
            infoPanelAttachments.Dock = System.Windows.Forms.DockStyle.Bottom;
            infoPanelAttachments.HelpText = "Attachments and images associated with this coin. Large attachments or images may take a few moments to save. Double-click an attachment to view it.";
            infoPanelAttachments.Location = new System.Drawing.Point(0, 429);
            infoPanelAttachments.MinimumSize = new System.Drawing.Size(36, 36);
            infoPanelAttachments.Name = "infoPanelAttachments";
            infoPanelAttachments.Size = new System.Drawing.Size(756, 50);
            infoPanelAttachments.TabIndex = 4;
            infoPanelAttachments.TabStop = false;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(tableLayoutPanel1);
            this.ultraTabPageControl3.Controls.Add(infoPanelTags);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(756, 479);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(this.ultraListViewCurrentTags, 0, 1);
            tableLayoutPanel1.Controls.Add(this.ultraListViewAvailableTags, 2, 1);
            tableLayoutPanel1.Controls.Add(this.ultraLabelAvailableTags, 2, 0);
            tableLayoutPanel1.Controls.Add(this.ultraLabelCurrentTags, 0, 0);
            tableLayoutPanel1.Controls.Add(panel1, 1, 1);
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(750, 420);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // ultraListViewCurrentTags
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            this.ultraListViewCurrentTags.Appearance = appearance20;
            this.ultraListViewCurrentTags.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraListViewCurrentTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraListViewCurrentTags.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ultraListViewCurrentTags.ItemSettings.HideSelection = false;
            this.ultraListViewCurrentTags.ItemSettings.HotTracking = true;
            this.ultraListViewCurrentTags.Location = new System.Drawing.Point(3, 32);
            this.ultraListViewCurrentTags.MainColumn.Sorting = Infragistics.Win.UltraWinListView.Sorting.Ascending;
            this.ultraListViewCurrentTags.Name = "ultraListViewCurrentTags";
            this.ultraListViewCurrentTags.Size = new System.Drawing.Size(336, 385);
            this.ultraListViewCurrentTags.TabIndex = 1;
            this.ultraListViewCurrentTags.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.ultraListViewCurrentTags.ViewSettingsList.MultiColumn = false;
            // 
            // ultraListViewAvailableTags
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            this.ultraListViewAvailableTags.Appearance = appearance21;
            this.ultraListViewAvailableTags.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraListViewAvailableTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraListViewAvailableTags.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ultraListViewAvailableTags.ItemSettings.HideSelection = false;
            this.ultraListViewAvailableTags.ItemSettings.HotTracking = true;
            this.ultraListViewAvailableTags.Location = new System.Drawing.Point(411, 32);
            this.ultraListViewAvailableTags.MainColumn.Sorting = Infragistics.Win.UltraWinListView.Sorting.Ascending;
            this.ultraListViewAvailableTags.Name = "ultraListViewAvailableTags";
            this.ultraListViewAvailableTags.Size = new System.Drawing.Size(336, 385);
            this.ultraListViewAvailableTags.TabIndex = 4;
            this.ultraListViewAvailableTags.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.ultraListViewAvailableTags.ViewSettingsList.MultiColumn = false;
            // 
            // ultraLabelAvailableTags
            // 
            appearance22.TextHAlignAsString = "Center";
            appearance22.TextVAlignAsString = "Middle";
            this.ultraLabelAvailableTags.Appearance = appearance22;
            this.ultraLabelAvailableTags.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabelAvailableTags.Location = new System.Drawing.Point(411, 3);
            this.ultraLabelAvailableTags.Name = "ultraLabelAvailableTags";
            this.ultraLabelAvailableTags.Size = new System.Drawing.Size(336, 23);
            this.ultraLabelAvailableTags.TabIndex = 3;
            this.ultraLabelAvailableTags.Text = "Available Tags";
            // 
            // ultraLabelCurrentTags
            // 
            appearance23.TextHAlignAsString = "Center";
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabelCurrentTags.Appearance = appearance23;
            this.ultraLabelCurrentTags.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabelCurrentTags.Location = new System.Drawing.Point(3, 3);
            this.ultraLabelCurrentTags.Name = "ultraLabelCurrentTags";
            this.ultraLabelCurrentTags.Size = new System.Drawing.Size(336, 23);
            this.ultraLabelCurrentTags.TabIndex = 0;
            this.ultraLabelCurrentTags.Text = "This coin's Tags";
            // 
            // panel1
            // 
            panel1.Controls.Add(this.ultraButtonRemoveTag);
            panel1.Controls.Add(this.ultraButtonAddTag);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(345, 32);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(60, 385);
            panel1.TabIndex = 2;
            // 
            // ultraButtonRemoveTag
            // 
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance24.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraButtonRemoveTag.Appearance = appearance24;
            this.ultraButtonRemoveTag.Location = new System.Drawing.Point(4, 175);
            this.ultraButtonRemoveTag.Name = "ultraButtonRemoveTag";
            this.ultraButtonRemoveTag.Size = new System.Drawing.Size(52, 52);
            this.ultraButtonRemoveTag.TabIndex = 1;
            // 
            // ultraButtonAddTag
            // 
            appearance25.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance25.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraButtonAddTag.Appearance = appearance25;
            this.ultraButtonAddTag.Location = new System.Drawing.Point(4, 117);
            this.ultraButtonAddTag.Name = "ultraButtonAddTag";
            this.ultraButtonAddTag.Size = new System.Drawing.Size(52, 52);
            this.ultraButtonAddTag.TabIndex = 0;
            // 
            // infoPanelTags
            // 
            infoPanelTags.BackColor = System.Drawing.Color.Transparent;
            infoPanelTags.Dock = System.Windows.Forms.DockStyle.Bottom;
            infoPanelTags.HelpText = "Tags used to organize and categorize your collection. Click the add Tags button to add the selected Tags to this coin. Click the Remove Tags button to remove selected Tags from this coin.";
            infoPanelTags.Location = new System.Drawing.Point(0, 429);
            infoPanelTags.MinimumSize = new System.Drawing.Size(36, 36);
            infoPanelTags.Name = "infoPanelTags";
            infoPanelTags.Size = new System.Drawing.Size(756, 50);
            infoPanelTags.TabIndex = 1;
            infoPanelTags.TabStop = false;
            // 
            // ultraButtonOK
            // 
            this.ultraButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ultraButtonOK.Location = new System.Drawing.Point(574, 532);
            this.ultraButtonOK.Name = "ultraButtonOK";
            this.ultraButtonOK.Size = new System.Drawing.Size(96, 30);
            this.ultraButtonOK.TabIndex = 1;
            this.ultraButtonOK.Text = "&OK";
            // 
            // ultraButtonCancel
            // 
            this.ultraButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Location = new System.Drawing.Point(676, 532);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(96, 30);
            this.ultraButtonCancel.TabIndex = 2;
            this.ultraButtonCancel.Text = "&Cancel";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "All files|*.*";
            this.openFileDialog1.InitialDirectory = "\\";
            this.openFileDialog1.Title = "Attachment";
            // 
            // EditAsset
            // 
            this.AcceptButton = this.ultraButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.ultraButtonCancel;
            this.ClientSize = new System.Drawing.Size(784, 574);
            this.Controls.Add(ultraPanel1);
            this.Name = "EditAsset";
            this.ShowInTaskbar = false;
            this.Text = "Coin";
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.tableLayoutPanelPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDetails)).EndInit();
            this.ultraGroupBoxDetails.ResumeLayout(false);
            this.ultraGroupBoxDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorCollectionAssetId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorGrader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorGrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditorGradedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxCoin)).EndInit();
            this.ultraGroupBoxCoin.ResumeLayout(false);
            this.ultraGroupBoxCoin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorVariety)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorDenomination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditorPurchasedOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorMint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNotes)).EndInit();
            this.ultraGroupBoxNotes.ResumeLayout(false);
            this.ultraGroupBoxNotes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorNotes)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewAttachments)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewCurrentTags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewAvailableTags)).EndInit();
            panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraButton ultraButtonAddAttachment;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListViewAttachments;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListViewAvailableTags;
        private Infragistics.Win.Misc.UltraLabel ultraLabelAvailableTags;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCurrentTags;
        private Infragistics.Win.UltraWinListView.UltraListView ultraListViewCurrentTags;
        private Infragistics.Win.Misc.UltraButton ultraButtonRemoveTag;
        private Infragistics.Win.Misc.UltraButton ultraButtonAddTag;
        private Infragistics.Win.Misc.UltraButton ultraButtonRemoveAttachment;
        private Infragistics.Win.Misc.UltraButton ultraButtonRemoveAsset;
        private Infragistics.Win.Misc.UltraButton ultraButtonThumbnail;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPage1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxDetails;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorCollectionAssetId;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCollectionAssetId;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEditValue;
        private Infragistics.Win.Misc.UltraLabel ultraLabelValue;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorSerialNumber;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSerialNumber;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorGrader;
        private Infragistics.Win.Misc.UltraLabel ultraLabelGrader;
        private Infragistics.Win.Misc.UltraLabel ultraLabelGradedOn;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorGrade;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditorGradedOn;
        private Infragistics.Win.Misc.UltraLabel ultraLabelGrade;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxCoin;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorDenomination;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDenominationId;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit ultraMaskedEditPurchaseCost;
        private Infragistics.Win.Misc.UltraLabel ultraLabelCost;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditorPurchasedOn;
        private Infragistics.Win.Misc.UltraLabel ultraLabelAcquiredOn;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorVendor;
        private Infragistics.Win.Misc.UltraLabel ultraLabelVendorId;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorMint;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMintId;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorYear;
        private Infragistics.Win.Misc.UltraLabel ultraLabelDescription;
        private Infragistics.Win.Misc.UltraLabel ultraLabelYear;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxNotes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorNotes;
        private Infragistics.Win.Misc.UltraLabel ultraLabelVariety;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorVariety;
    }
}
