/*
 * A modal editor for one coin (an Asset) that works through its own unit of work, created in the
 * constructor and disposed when the form closes. OnLoad binds each editor to a property of the
 * asset, fills the combo boxes from the unit of work and wires every event handler. The handlers
 * then change the asset or the unit of work directly: combos can add new mints, denominations,
 * grades and contacts, and the tab pages add or remove attachments and tags. Nothing is saved
 * until the form closes. Closing through OK or Remove asset validates and calls SaveChanges, and
 * any other close asks the user to confirm discarding.
 */
using OR.Collection.Models;
using OR.Core;
using OR.Core.ModelConverters;
using OR.Core.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace OR.Collection.Views
{
    internal sealed partial class EditAsset : Common.BaseWindow
    {
        /// <summary>
        /// Created in the public constructor and shared by every handler; FormClosed disposes it
        /// and sets it to null.
        /// </summary>
        private DataModelUnitOfWork _work;
        /// <summary>
        /// The coin being edited, either newly created and attached or loaded by id; all data
        /// bindings and tag and attachment changes target this instance.
        /// </summary>
        private Asset _asset;
        /// <summary>
        /// Set only after the user confirms removing the coin, so FormClosing saves the removal
        /// without checking IsValid.
        /// </summary>
        private bool _removed;

        /// <summary>
        /// Only builds the designer controls; the public constructor chains to it before setting up
        /// the data.
        /// </summary>
        private EditAsset()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null id means a new coin: a fresh Asset is attached to the unit of work. Otherwise the
        /// coin is looked up by id and the Remove button, hidden in the designer, is shown.
        /// </summary>
        public EditAsset(object assetId)
            : this()
        {
            // Every later lookup, attach, remove and save in this form goes through this one unit
            // of work.
            _work = Context.CreateUnitOfWork();
            if (assetId == null)
            {
                _asset = new Asset();
                _work.Attach(_asset);
            }
            else
            {
                // The result is not checked here; OnLoad reads _asset straight away, for example
                // for Text and AssetTags.
                _asset = _work.FindById<Asset>(assetId);
                ultraButtonRemoveAsset.Visible = true;
            }
        }

        /// <summary>
        /// Skipped in design mode, where no unit of work or asset exists. At run time it binds
        /// every editor two-way to _asset with formatting on and replaces the designer's
        /// placeholder label texts. It then subscribes all handlers, after the initial values are
        /// set.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (OR.Core.Design.Util.DesignMode)
                return;

            // The final true turns on formatting, so the editor's value is converted to and from
            // the property's type, for example a typed year into a number.
            ultraTextEditorYear.DataBindings.Add("Value", _asset, "Year", true);

            // Each combo gets its own BindingList snapshot of the rows, so rows added later in
            // ItemNotInList show up in the drop-down.
            ultraComboEditorMint.DataSource = new BindingList<Mint>(_work.Mints.ToList());
            ultraComboEditorMint.ValueMember = "Id";
            ultraComboEditorMint.DisplayMember = "Description";
            ultraComboEditorMint.DataBindings.Add("Value", _asset, "MintId", true);

            ultraComboEditorDenomination.DataSource = new BindingList<Denomination>(_work.Denominations.ToList());
            ultraComboEditorDenomination.ValueMember = "Id";
            ultraComboEditorDenomination.DisplayMember = "Description";
            ultraComboEditorDenomination.DataBindings.Add("Value", _asset, "DenominationId", true);

            ultraTextEditorDescription.DataBindings.Add("Value", _asset, "Description", true);

            ultraTextEditorVariety.DataBindings.Add("Value", _asset, "Variety", true);

            ultraDateTimeEditorPurchasedOn.DataBindings.Add("Value", _asset, "AcquiredOn", true);

            ultraMaskedEditPurchaseCost.DataFilter = new MoneyEditorDataFilter();
            ultraMaskedEditPurchaseCost.DataBindings.Add("Value", _asset, "Cost", true);

            // Vendor and grader both list Contacts, but each has a separate list built by its own
            // query; the add-new handlers append a new contact to both.
            ultraComboEditorVendor.DataSource = new BindingList<Contact>(_work.Contacts.ToList());
            ultraComboEditorVendor.ValueMember = "Id";
            ultraComboEditorVendor.DisplayMember = "Name";
            ultraComboEditorVendor.DataBindings.Add("Value", _asset, "VendorId", true);

            ultraDateTimeEditorGradedOn.DataBindings.Add("Value", _asset, "GradedOn", true);

            ultraComboEditorGrade.DataSource = new BindingList<Grade>(_work.Grades.ToList());
            ultraComboEditorGrade.ValueMember = "Id";
            ultraComboEditorGrade.DisplayMember = "Description";
            ultraComboEditorGrade.DataBindings.Add("Value", _asset, "GradeId", true);

            ultraComboEditorGrader.DataSource = new BindingList<Contact>(_work.Contacts.ToList());
            ultraComboEditorGrader.ValueMember = "Id";
            ultraComboEditorGrader.DisplayMember = "Name";
            ultraComboEditorGrader.DataBindings.Add("Value", _asset, "GraderId", true);

            ultraTextEditorSerialNumber.DataBindings.Add("Value", _asset, "SerialNumber", true);

            ultraMaskedEditValue.DataFilter = new MoneyEditorDataFilter();
            ultraMaskedEditValue.DataBindings.Add("Value", _asset, "Value", true);

            ultraTextEditorCollectionAssetId.DataBindings.Add("Value", _asset, "CollectionAssetId", true);

            ultraTextEditorNotes.DataBindings.Add("Value", _asset, "Notes", true);

            // These texts replace the designer's "Asset.*" placeholder captions at run time.
            ultraLabelYear.Text = "Year";
            ultraLabelMintId.Text = "Mint";
            ultraLabelDenominationId.Text = "Denomination";
            ultraLabelDescription.Text = "Description";
            ultraLabelVariety.Text = "Variety";
            ultraLabelAcquiredOn.Text = "Acquired on";
            ultraLabelCost.Text = "Cost";
            ultraLabelVendorId.Text = "Acquired from";
            ultraLabelGradedOn.Text = "Graded on";
            ultraLabelGrade.Text = "Grade";
            ultraLabelGrader.Text = "Graded by";
            ultraLabelSerialNumber.Text = "Serial#";
            ultraLabelValue.Text = "Value";
            ultraLabelCollectionAssetId.Text = "Coin Id";

            // Gives the prompt "(Description is required)", built from the label text set just
            // above, so the two stay in step.
            ultraTextEditorDescription.NullText = string.Format("({0} is required)", ultraLabelDescription.Text);
            UIHelper.SetNullTextAppearance(ultraTextEditorDescription.NullTextAppearance);
            // The window title follows the description as it is typed; see also the Text
            // assignment further down.
            ultraTextEditorDescription.TextChanged += ultraTextEditorDescription_TextChanged;
            ultraComboEditorMint.ItemNotInList += ultraComboEditorMint_ItemNotInList;
            ultraComboEditorDenomination.ItemNotInList += ultraComboEditorDenomination_ItemNotInList;
            ultraComboEditorVendor.ItemNotInList += ultraComboEditorVendor_ItemNotInList;
            ultraComboEditorGrade.ItemNotInList += ultraComboEditorGrade_ItemNotInList;
            ultraComboEditorGrader.ItemNotInList += ultraComboEditorGrader_ItemNotInList;

            ultraButtonAddAttachment.Appearance.Image = OrResourceManager.GetResource(OrResourceName.AttachmentAdd24);
            ultraButtonAddAttachment.ImageSize = Sizes.Size24;
            ultraButtonRemoveAttachment.Appearance.Image = OrResourceManager.GetResource(OrResourceName.AttachmentRemove24);
            ultraButtonRemoveAttachment.ImageSize = Sizes.Size24;

            ultraButtonAddAttachment.Click += ultraButtonAddAttachment_Click;
            ultraButtonRemoveAttachment.Click += ultraButtonRemoveAttachment_Click;
            ultraButtonThumbnail.Click += ultraButtonThumbnail_Click;
            ultraListViewAttachments.ItemSelectionChanged += ultraListViewAttachments_ItemSelectionChanged;
            ultraListViewAttachments.ItemDoubleClick += ultraListViewAttachments_ItemDoubleClick;
            // Attachments are not loaded here; this handler loads them the first time the
            // Attachments tab is about to be shown.
            ultraTabControl1.SelectedTabChanging += ultraTabControl1_SelectedTabChanging;

            ultraButtonAddTag.Appearance.Image = OrResourceManager.GetResource(OrResourceName.TagAdd48);
            ultraButtonAddTag.ImageSize = Sizes.Size48;
            ultraButtonRemoveTag.Appearance.Image = OrResourceManager.GetResource(OrResourceName.TagRemove48);
            ultraButtonRemoveTag.ImageSize = Sizes.Size48;
            ultraListViewCurrentTags.ItemSettings.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Tag32);
            ultraListViewCurrentTags.ViewSettingsList.ImageSize = Sizes.Size32;
            ultraListViewAvailableTags.ItemSettings.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Tag32);
            ultraListViewAvailableTags.ViewSettingsList.ImageSize = Sizes.Size32;
            // Fills both tag lists before the add and remove handlers are attached, so the lists
            // are complete when the user can first move tags.
            LoadTags();
            ultraButtonAddTag.Click += ultraButtonAddTag_Click;
            ultraButtonRemoveTag.Click += ultraButtonRemoveTag_Click;

            ultraButtonOK.Appearance.Image = OrResourceManager.GetResource(OrResourceName.OK24);
            ultraButtonOK.ImageSize = Sizes.Size24;
            ultraButtonCancel.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Close24);
            ultraButtonCancel.ImageSize = Sizes.Size24;

            // The title starts as the description, which is empty for a new coin, until the
            // TextChanged handler updates it.
            Text = _asset.Description;

            ultraButtonRemoveAsset.Click += ultraButtonRemoveAsset_Click;
            ultraButtonOK.Click += ultraButtonOK_Click;
            // FormClosing decides between saving and discarding; FormClosed disposes the unit of
            // work.
            FormClosing += EditAsset_FormClosing;
            FormClosed += EditAsset_FormClosed;
        }

        /// <summary>
        /// Shared by the five ItemNotInList handlers. It returns true only when there is typed text
        /// and the user answers Yes. Empty text returns false with no prompt. On No it keeps focus
        /// in the combo and selects the text so it can be corrected.
        /// </summary>
        private bool ConfirmAddNewItem(Infragistics.Win.UltraWinEditors.UltraComboEditor sender, Infragistics.Win.UltraWinEditors.ValidationErrorEventArgs eventArgs, string description)
        {
            if (string.IsNullOrEmpty(eventArgs.InvalidText))
                return false;
            // For example, typing "Philadelphia" in the Mint combo asks "Do you want to create new
            // Mint Philadelphia?".
            var question = string.Format("Do you want to create new {0} {1}?", description, eventArgs.InvalidText);
            if (OrMessageBox.ShowMessageBoxYesNo(this, question) != System.Windows.Forms.DialogResult.Yes)
            {
                eventArgs.RetainFocus = true;
                sender.SelectAll();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Wraps a single attachment in a list so the same code path as the bulk load builds its
        /// list item.
        /// </summary>
        private void LoadAttachment(Attachment attachment)
        {
            List<Attachment> attachmentList = new List<Attachment>();
            attachmentList.Add(attachment);
            LoadAttachments(attachmentList);
        }

        /// <summary>
        /// Each item's Key is the attachment id as a string and its Tag is the Attachment itself.
        /// The selection, thumbnail, remove and double-click handlers all read the Attachment back
        /// from Tag.
        /// </summary>
        private void LoadAttachments(List<Attachment> attachmentList)
        {
            ultraListViewAttachments.SuspendLayout();
            foreach (var attachment in attachmentList)
            {
                // The list tile uses a 128-pixel thumbnail, while the thumbnail button and the
                // asset's thumbnail use Thumbnail.DefaultThumbnailSize.
                Thumbnail thumbnail = AttachmentHelper.GetThumbnail(attachment, 128);
                var item = new Infragistics.Win.UltraWinListView.UltraListViewItem();
                item.Key = attachment.Id.ToString();
                item.Value = attachment.Text;
                item.Tag = attachment;
                item.Appearance.Image = thumbnail.ResolvedThumbnail;
                ultraListViewAttachments.Items.Add(item);
            }
            // New items are appended, so the list is re-sorted after the batch.
            ultraListViewAttachments.Items.RefreshSort(true);
            ultraListViewAttachments.ResumeLayout();
        }

        /// <summary>
        /// Current tags carry their AssetTag link in Tag, and available tags carry the Tag itself.
        /// The add and remove handlers depend on this split and swap the Tag when moving items.
        /// </summary>
        private void LoadTags()
        {
            ultraListViewCurrentTags.SuspendLayout();
            ultraListViewAvailableTags.SuspendLayout();
            foreach (var assetTag in _asset.AssetTags)
            {
                var item = ultraListViewCurrentTags.Items.Add(assetTag.TagId.ToString(), assetTag.Tag.Description);
                item.Tag = assetTag;
            }
            foreach (var tag in _work.Tags)
            {
                // A tag is offered as available only if none of the coin's AssetTags has its id,
                // so each tag shows in exactly one of the two lists.
                if (_asset.AssetTags.Where(at => at.TagId == tag.Id).Count() == 0)
                {
                    var item = ultraListViewAvailableTags.Items.Add(tag.Id.ToString(), tag.Description);
                    item.Tag = tag;
                }
            }
            ultraListViewCurrentTags.ResumeLayout();
            ultraListViewAvailableTags.ResumeLayout();
        }

        void ultraTextEditorDescription_TextChanged(object sender, EventArgs e)
        {
            Text = ultraTextEditorDescription.Text;
        }

        /// <summary>
        /// On a confirmed new grade, a Grade with the typed text is attached to the unit of work
        /// with the default attach mode. It is also appended to the combo's list so it can be
        /// selected.
        /// </summary>
        void ultraComboEditorGrade_ItemNotInList(object sender, Infragistics.Win.UltraWinEditors.ValidationErrorEventArgs e)
        {
            if (ConfirmAddNewItem(ultraComboEditorGrade, e, "Grade"))
            {
                var grade = (Grade)_work.Attach(new Grade() { Description = e.InvalidText }, default(Mindscape.LightSpeed.AttachMode));
                ((BindingList<Grade>)ultraComboEditorGrade.DataSource).Add(grade);
            }
        }

        /// <summary>
        /// A grader is a Contact, the same type the vendor combo lists, so the new contact is
        /// appended to both combos' lists and can be picked in either.
        /// </summary>
        void ultraComboEditorGrader_ItemNotInList(object sender, Infragistics.Win.UltraWinEditors.ValidationErrorEventArgs e)
        {
            if (ConfirmAddNewItem(ultraComboEditorGrader, e, "Grader"))
            {
                var contact = (Contact)_work.Attach(new Contact() { Name = e.InvalidText }, default(Mindscape.LightSpeed.AttachMode));
                ((BindingList<Contact>)ultraComboEditorVendor.DataSource).Add(contact);
                ((BindingList<Contact>)ultraComboEditorGrader.DataSource).Add(contact);
            }
        }

        /// <summary>
        /// Same as the grader case: the new Contact is added to both the vendor and grader lists.
        /// </summary>
        void ultraComboEditorVendor_ItemNotInList(object sender, Infragistics.Win.UltraWinEditors.ValidationErrorEventArgs e)
        {
            if (ConfirmAddNewItem(ultraComboEditorVendor, e, "Vendor"))
            {
                var contact = (Contact)_work.Attach(new Contact() { Name = e.InvalidText }, default(Mindscape.LightSpeed.AttachMode));
                ((BindingList<Contact>)ultraComboEditorVendor.DataSource).Add(contact);
                ((BindingList<Contact>)ultraComboEditorGrader.DataSource).Add(contact);
            }
        }

        /// <summary>
        /// A confirmed new mint is attached with the typed text as its description and appended to
        /// the mint list.
        /// </summary>
        void ultraComboEditorMint_ItemNotInList(object sender, Infragistics.Win.UltraWinEditors.ValidationErrorEventArgs e)
        {
            if (ConfirmAddNewItem(ultraComboEditorMint, e, "Mint"))
            {
                var mint = (Mint)_work.Attach(new Mint() { Description = e.InvalidText }, default(Mindscape.LightSpeed.AttachMode));
                ((BindingList<Mint>)ultraComboEditorMint.DataSource).Add(mint);
            }
        }

        /// <summary>
        /// A confirmed new denomination is attached the same way and appended to its combo's list.
        /// </summary>
        void ultraComboEditorDenomination_ItemNotInList(object sender, Infragistics.Win.UltraWinEditors.ValidationErrorEventArgs e)
        {
            if (ConfirmAddNewItem(ultraComboEditorDenomination, e, "Denomination"))
            {
                var denomination = (Denomination)_work.Attach(new Denomination() { Description = e.InvalidText }, default(Mindscape.LightSpeed.AttachMode));
                ((BindingList<Denomination>)ultraComboEditorDenomination.DataSource).Add(denomination);
            }
        }

        /// <summary>
        /// The thumbnail button is enabled only when an attachment is selected and a valid
        /// thumbnail can be made from it. The button shows that image as a preview; in every other
        /// case the image is cleared and the button is disabled.
        /// </summary>
        void ultraListViewAttachments_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
        {
            if (e.SelectedItems.Count > 0)
            {
                Thumbnail thumbnail = AttachmentHelper.GetThumbnail((Attachment)e.SelectedItems[0].Tag, Thumbnail.DefaultThumbnailSize);
                if (thumbnail.Valid)
                {
                    ultraButtonThumbnail.Appearance.Image = thumbnail.ResolvedThumbnail;
                    ultraButtonThumbnail.Enabled = true;
                }
                else
                {
                    ultraButtonThumbnail.Appearance.Image = null;
                    ultraButtonThumbnail.Enabled = false;
                }
            }
            else
            {
                ultraButtonThumbnail.Appearance.Image = null;
                ultraButtonThumbnail.Enabled = false;
            }
        }

        /// <summary>
        /// Rechecks the selection and thumbnail validity, because the click can follow changes made
        /// after the selection event. It then stores both the attachment id and the image on the
        /// asset.
        /// </summary>
        void ultraButtonThumbnail_Click(object sender, EventArgs e)
        {
            if (ultraListViewAttachments.SelectedItems.Count == 0)
                return;

            Attachment attachment = (Attachment)ultraListViewAttachments.SelectedItems[0].Tag;
            Thumbnail thumbnail = AttachmentHelper.GetThumbnail(attachment, Thumbnail.DefaultThumbnailSize);
            if (thumbnail.Valid)
            {
                _asset.ThumbnailId = attachment.Id;
                _asset.Thumbnail = thumbnail.ResolvedThumbnail;
            }
        }

        void ultraButtonAddAttachment_Click(object sender, EventArgs e)
        {
            // The file dialog title is the current window title, which is the coin's description.
            openFileDialog1.Title = this.Text;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                // The attachment is added to the coin only if the user confirms it in the
                // EditAttachment dialog. If that dialog is cancelled, the new attachment is not
                // added to the coin.
                Attachment attachment = Attachment.CreateAttachment(openFileDialog1.FileName);

                if (UIHelper.ShowDialog(this, new EditAttachment(attachment), true) == System.Windows.Forms.DialogResult.OK)
                {
                    _asset.Attachments.Add(attachment);
                    // This button is on the Attachments page, so the lazy load has already run and
                    // the new item is added only once.
                    LoadAttachment(attachment);
                }
            }
        }

        /// <summary>
        /// After the user confirms, removes the selected attachment from the list view and the unit
        /// of work. If it was the coin's thumbnail, it first clears both ThumbnailId and the cached
        /// image so the asset keeps no link to it.
        /// </summary>
        void ultraButtonRemoveAttachment_Click(object sender, EventArgs e)
        {
            if (ultraListViewAttachments.SelectedItems.Count == 0)
            {
                return;
            }
            System.Text.StringBuilder showText = new System.Text.StringBuilder();
            showText.AppendLine("Are you sure you want to remove this attachment?")
                .AppendLine()
                .AppendLine("By clicking Yes, this Attachment will be permanently removed.")
                .AppendLine()
                .Append("This action cannot be undone.");
            if (OrMessageBox.ShowMessageBoxYesNo(this, showText.ToString()) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            Infragistics.Win.UltraWinListView.UltraListViewItem item = ultraListViewAttachments.SelectedItems[0];
            Attachment attachment = (Attachment)item.Tag;
            ultraListViewAttachments.Items.Remove(item);

            if (_asset.ThumbnailId != null && _asset.ThumbnailId == attachment.Id)
            {
                _asset.ThumbnailId = null;
                _asset.Thumbnail = null;
            }
            _work.Remove(attachment);
        }

        /// <summary>
        /// Items without an Attachment in Tag are ignored; otherwise the attachment is opened
        /// through AttachmentHelper.
        /// </summary>
        void ultraListViewAttachments_ItemDoubleClick(object sender, Infragistics.Win.UltraWinListView.ItemDoubleClickEventArgs e)
        {
            if (e.Item.Tag != null)
            {
                Attachment attachment = (Attachment)e.Item.Tag;
                AttachmentHelper.StartAttachment(this, attachment);
            }
        }

        /// <summary>
        /// For each selected available tag, creates an AssetTag linking it to the coin and stores
        /// that link in the item's Tag. It then moves the same list item across, and both lists are
        /// re-sorted afterwards.
        /// </summary>
        void ultraButtonAddTag_Click(object sender, EventArgs e)
        {
            ultraListViewCurrentTags.SuspendLayout();
            ultraListViewAvailableTags.SuspendLayout();
            // ToList takes a snapshot, so removing items from the view does not change the
            // sequence being walked.
            foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in ultraListViewAvailableTags.SelectedItems.ToList())
            {
                var assetTag = new AssetTag() { Tag = (Tag)item.Tag };
                _asset.AssetTags.Add(assetTag);
                item.Tag = assetTag;
                ultraListViewAvailableTags.Items.Remove(item);
                ultraListViewCurrentTags.Items.Add(item);
            }
            ultraListViewCurrentTags.Items.RefreshSort(true);
            ultraListViewCurrentTags.ResumeLayout();
            ultraListViewAvailableTags.Items.RefreshSort(true);
            ultraListViewAvailableTags.ResumeLayout();
        }

        /// <summary>
        /// The reverse of adding: it drops the AssetTag from the coin and puts the underlying Tag
        /// back in the item's Tag, keeping the convention LoadTags set up for each list.
        /// </summary>
        void ultraButtonRemoveTag_Click(object sender, EventArgs e)
        {
            ultraListViewCurrentTags.SuspendLayout();
            ultraListViewAvailableTags.SuspendLayout();
            foreach (Infragistics.Win.UltraWinListView.UltraListViewItem item in ultraListViewCurrentTags.SelectedItems.ToList())
            {
                var assetTag = (AssetTag)item.Tag;
                _asset.AssetTags.Remove(assetTag);
                item.Tag = assetTag.Tag;
                ultraListViewCurrentTags.Items.Remove(item);
                ultraListViewAvailableTags.Items.Add(item);
            }
            ultraListViewCurrentTags.Items.RefreshSort(true);
            ultraListViewCurrentTags.ResumeLayout();
            ultraListViewAvailableTags.Items.RefreshSort(true);
            ultraListViewAvailableTags.ResumeLayout();
        }

        /// <summary>
        /// Loads attachments the first time the Attachments tab is about to become selected. It
        /// then unsubscribes, so later visits do not add duplicate items.
        /// </summary>
        void ultraTabControl1_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            if (e.Tab == ultraTabPageControl2.Tab)
            {
                LoadAttachments(_asset.Attachments.ToList());
                ultraTabControl1.SelectedTabChanging -= ultraTabControl1_SelectedTabChanging;
            }
        }

        /// <summary>
        /// After the user confirms, removes the coin through the unit of work and sets _removed.
        /// PerformClick on OK then runs the OK handler, which sets ValidateData. OK's DialogResult
        /// closes the form, and FormClosing saves without validating.
        /// </summary>
        void ultraButtonRemoveAsset_Click(object sender, EventArgs e)
        {
            var showText = new System.Text.StringBuilder();
            showText.AppendLine("Are you sure you want to remove this Coin?")
                .AppendLine()
                .AppendLine("By clicking Yes, this Coin will be permanently removed from your collection.")
                .AppendLine()
                .Append("This action cannot be undone.");
            if (OrMessageBox.ShowMessageBoxYesNo(this, showText.ToString()) == System.Windows.Forms.DialogResult.Yes)
            {
                _work.Remove(_asset);
                _removed = true;
                ultraButtonOK.PerformClick();
            }
        }

        /// <summary>
        /// Marks this close as a save attempt for FormClosing; the button's DialogResult of OK is
        /// what closes the form.
        /// </summary>
        void ultraButtonOK_Click(object sender, EventArgs e)
        {
            ValidateData = true;
        }

        private void EditAsset_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ValidateData)
            {
                // The flag is cleared before validating. If the close is cancelled for invalid
                // data, a later Cancel or window close is then treated as a discard, not another
                // save attempt. A removed coin is not validated.
                ValidateData = false;

                // For a removed coin the removal is saved even if the asset's data is invalid.
                if (_asset.IsValid || _removed)
                {
                    _work.SaveChanges();
                }
                else
                {                    
                    // The close is cancelled so the user can correct the data shown in the error
                    // message.
                    ShowInvalidData(this, _asset.Error);
                    e.Cancel = true;
                }
            }
            else
            {
                // Covers Cancel, Escape and the window's close box: the form stays open unless the
                // user answers Yes to discarding changes.
                e.Cancel = ConfirmCancel(this) != System.Windows.Forms.DialogResult.Yes;
            }
        }

        /// <summary>
        /// The null check and reset mean the unit of work is disposed only once.
        /// </summary>
        private void EditAsset_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_work != null)
            {
                _work.Dispose();
                _work = null;
            }
        }
    }
}
