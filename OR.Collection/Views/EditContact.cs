/*
 * Edits one Contact, either loaded by id or newly created, inside its own LightSpeed unit of work.
 * The constructor opens the unit of work and then looks up or adds the contact. OnLoad binds the
 * text editors to the contact's Name, Notes, Phone and Url and gives its Address to the address
 * control. Pressing OK sets ValidateData, so the FormClosing handler that follows validates and
 * saves, while any other way of closing asks for confirmation. The unit of work lives until
 * FormClosed disposes it.
 */
using OR.Core;
using OR.Core.Design;
using System;
using System.Windows.Forms;
using Mindscape.LightSpeed;
using OR.Collection.Models;

namespace OR.Collection.Views
{
    internal sealed class EditContact : Common.BaseWindow
    {
        /// <summary>
        /// Created in the constructor, then disposed and set to null in FormClosed.
        /// </summary>
        DataModelUnitOfWork _work;

        Contact _contact;

        private EditContact()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null contactId creates a new Contact and adds it to the unit of work, so SaveChanges
        /// at close inserts it. Otherwise the contact is fetched by id through the same unit of
        /// work, so edits to it are tracked there.
        /// </summary>
        public EditContact(object contactId) : this()
        {
            _work = Context.CreateUnitOfWork();

            if (contactId != null)
            {
                _contact = _work.FindById<Contact>(contactId);
            }
            else
            {
                _contact = new Contact();
                _work.Add(_contact);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Returning early here keeps the designer from binding to _contact.
            if (OR.Core.Design.Util.DesignMode)
                return;

            ultraLabelName.Text = "Name";
            ultraLabelPhone.Text = "Phone";
            ultraLabelUrl.Text = "Website";

            // With the label text set above, this yields "(Name is required)", shown while the
            // editor is empty.
            ultraTextEditorName.NullText = String.Format("({0} is required)", ultraLabelName.Text);
            UIHelper.SetNullTextAppearance(ultraTextEditorName.NullTextAppearance);

            ultraButtonOK.Appearance.Image = OrResourceManager.GetResource(OrResourceName.OK24);
            ultraButtonOK.ImageSize = Sizes.Size24;
            ultraButtonCancel.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Close24);
            ultraButtonCancel.ImageSize = Sizes.Size24;

            // Edited values flow from these editors into the contact's properties, which IsValid
            // checks at close.
            ultraTextEditorName.DataBindings.Add("Value", _contact, "Name", true);
            ultraTextEditorNotes.DataBindings.Add("Value", _contact, "Notes", true);
            ultraTextEditorPhone.DataBindings.Add("Value", _contact, "Phone", true);
            ultraTextEditorUrl.DataBindings.Add("Value", _contact, "Url", true);

            // The address is copied back from the control into the contact only during a valid
            // save at close.
            addressControl1.Address = _contact.Address;

            ultraButtonOK.Click += ultraButtonOK_Click;
            this.FormClosing += EditContact_FormClosing;
            this.FormClosed += EditContact_FormClosed;
        }

        private void ultraButtonOK_Click(object sender, EventArgs e)
        {
            // The OK button's DialogResult then closes the form, so FormClosing sees this flag and
            // validates instead of asking for confirmation.
            ValidateData = true;
        }

        private void EditContact_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ValidateData)
            {
                // The flag is cleared before the check, so after a failed validation any later
                // close that is not through OK goes to the confirmation prompt.
                ValidateData = false;
                if (_contact.IsValid)
                {
                    _contact.Address = addressControl1.Address;

                    // Save changes and allow the dialog to close
                    _work.SaveChanges();
                }
                else
                {
                    ShowInvalidData(this, _contact.Error);
                    // The dialog stays open so the data can be corrected, and nothing is saved.
                    e.Cancel = true;
                }
            }
            else
            {
                // The Cancel button, Escape and the window's close button all arrive here. The
                // form stays open unless the answer is Yes, and unsaved edits are dropped with the
                // unit of work.
                e.Cancel = ConfirmCancel(this) != DialogResult.Yes;
            }
        }

        private void EditContact_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This null check makes a second call harmless once the unit of work has been
            // disposed.
            if (_work != null)
            {
                _work.Dispose();
                _work = null;
            }
        }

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraButtonOK = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBoxContact = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditorUrl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelUrl = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelPhone = new Infragistics.Win.Misc.UltraLabel();
            this.addressControl1 = new OR.Collection.Views.Common.AddressControl();
            this.ultraTextEditorName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabelName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBoxNotes = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditorNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            Infragistics.Win.Misc.UltraPanel ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            ultraPanel1.ClientArea.SuspendLayout();
            ultraPanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxContact)).BeginInit();
            this.ultraGroupBoxContact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNotes)).BeginInit();
            this.ultraGroupBoxNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorNotes)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            ultraPanel1.ClientArea.Controls.Add(this.ultraButtonOK);
            ultraPanel1.ClientArea.Controls.Add(this.ultraButtonCancel);
            ultraPanel1.ClientArea.Controls.Add(this.tableLayoutPanel1);
            ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraPanel1.Location = new System.Drawing.Point(0, 0);
            ultraPanel1.Name = "ultraPanel1";
            ultraPanel1.Size = new System.Drawing.Size(700, 367);
            ultraPanel1.TabIndex = 0;
            ultraPanel1.TabStop = false;
            // 
            // ultraButtonOK
            // 
            this.ultraButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ultraButtonOK.Location = new System.Drawing.Point(490, 325);
            this.ultraButtonOK.Name = "ultraButtonOK";
            this.ultraButtonOK.Size = new System.Drawing.Size(96, 30);
            this.ultraButtonOK.TabIndex = 1;
            this.ultraButtonOK.Text = "&OK";
            // 
            // ultraButtonCancel
            // 
            this.ultraButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ultraButtonCancel.Location = new System.Drawing.Point(592, 325);
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Size = new System.Drawing.Size(96, 30);
            this.ultraButtonCancel.TabIndex = 2;
            this.ultraButtonCancel.Text = "&Cancel";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxContact, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBoxNotes, 1, 0);
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(676, 296);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ultraGroupBoxContact
            // 
            this.ultraGroupBoxContact.Controls.Add(this.ultraTextEditorUrl);
            this.ultraGroupBoxContact.Controls.Add(this.ultraLabelUrl);
            this.ultraGroupBoxContact.Controls.Add(this.ultraTextEditorPhone);
            this.ultraGroupBoxContact.Controls.Add(this.ultraLabelPhone);
            this.ultraGroupBoxContact.Controls.Add(this.addressControl1);
            this.ultraGroupBoxContact.Controls.Add(this.ultraTextEditorName);
            this.ultraGroupBoxContact.Controls.Add(this.ultraLabelName);
            this.ultraGroupBoxContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxContact.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBoxContact.Name = "ultraGroupBoxContact";
            this.ultraGroupBoxContact.Size = new System.Drawing.Size(332, 290);
            this.ultraGroupBoxContact.TabIndex = 0;
            this.ultraGroupBoxContact.Text = "Contact";
            // 
            // ultraTextEditorUrl
            // 
            this.ultraTextEditorUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorUrl.Location = new System.Drawing.Point(105, 255);
            this.ultraTextEditorUrl.Name = "ultraTextEditorUrl";
            this.ultraTextEditorUrl.Size = new System.Drawing.Size(221, 21);
            this.ultraTextEditorUrl.TabIndex = 6;
            // 
            // ultraLabelUrl
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabelUrl.Appearance = appearance1;
            this.ultraLabelUrl.Location = new System.Drawing.Point(6, 255);
            this.ultraLabelUrl.Name = "ultraLabelUrl";
            this.ultraLabelUrl.Size = new System.Drawing.Size(93, 23);
            this.ultraLabelUrl.TabIndex = 5;
            this.ultraLabelUrl.Text = "Contact.Url";
            // 
            // ultraTextEditorPhone
            // 
            this.ultraTextEditorPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorPhone.Location = new System.Drawing.Point(105, 226);
            this.ultraTextEditorPhone.Name = "ultraTextEditorPhone";
            this.ultraTextEditorPhone.Size = new System.Drawing.Size(221, 21);
            this.ultraTextEditorPhone.TabIndex = 4;
            // 
            // ultraLabelPhone
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabelPhone.Appearance = appearance2;
            this.ultraLabelPhone.Location = new System.Drawing.Point(6, 226);
            this.ultraLabelPhone.Name = "ultraLabelPhone";
            this.ultraLabelPhone.Size = new System.Drawing.Size(93, 23);
            this.ultraLabelPhone.TabIndex = 3;
            this.ultraLabelPhone.Text = "Contact.Phone";
            // 
            // addressControl1
            // 
            this.addressControl1.Address = null;
            this.addressControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.addressControl1.BackColor = System.Drawing.Color.Transparent;
            this.addressControl1.Location = new System.Drawing.Point(6, 45);
            this.addressControl1.Margin = new System.Windows.Forms.Padding(0);
            this.addressControl1.Name = "addressControl1";
            this.addressControl1.Size = new System.Drawing.Size(320, 178);
            this.addressControl1.TabIndex = 2;
            // 
            // ultraTextEditorName
            // 
            this.ultraTextEditorName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorName.Location = new System.Drawing.Point(105, 19);
            this.ultraTextEditorName.Name = "ultraTextEditorName";
            this.ultraTextEditorName.Size = new System.Drawing.Size(221, 21);
            this.ultraTextEditorName.TabIndex = 1;
            // 
            // ultraLabelName
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabelName.Appearance = appearance3;
            this.ultraLabelName.Location = new System.Drawing.Point(6, 19);
            this.ultraLabelName.Name = "ultraLabelName";
            this.ultraLabelName.Size = new System.Drawing.Size(93, 23);
            this.ultraLabelName.TabIndex = 0;
            this.ultraLabelName.Text = "Contact.Name";
            // 
            // ultraGroupBoxNotes
            // 
            this.ultraGroupBoxNotes.Controls.Add(this.ultraTextEditorNotes);
            this.ultraGroupBoxNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxNotes.Location = new System.Drawing.Point(341, 3);
            this.ultraGroupBoxNotes.Name = "ultraGroupBoxNotes";
            this.ultraGroupBoxNotes.Size = new System.Drawing.Size(332, 290);
            this.ultraGroupBoxNotes.TabIndex = 1;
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
            this.ultraTextEditorNotes.Size = new System.Drawing.Size(320, 262);
            this.ultraTextEditorNotes.TabIndex = 0;
            // 
            // EditContact
            // 
            this.AcceptButton = this.ultraButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.ultraButtonCancel;
            this.ClientSize = new System.Drawing.Size(700, 367);
            this.Controls.Add(ultraPanel1);
            this.Name = "EditContact";
            this.ShowInTaskbar = false;
            this.Text = "Contact";
            ultraPanel1.ClientArea.ResumeLayout(false);
            ultraPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxContact)).EndInit();
            this.ultraGroupBoxContact.ResumeLayout(false);
            this.ultraGroupBoxContact.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNotes)).EndInit();
            this.ultraGroupBoxNotes.ResumeLayout(false);
            this.ultraGroupBoxNotes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorNotes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton ultraButtonOK;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxContact;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorName;
        private Infragistics.Win.Misc.UltraLabel ultraLabelName;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxNotes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorNotes;
        private OR.Collection.Views.Common.AddressControl addressControl1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorUrl;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorPhone;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPhone;
        private Infragistics.Win.Misc.UltraLabel ultraLabelUrl;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
