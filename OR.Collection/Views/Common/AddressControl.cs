/*
 * Edits a postal address as six label-and-editor rows on one docked panel, and converts between
 * those editors and an Address model through the Address property. InitializeComponent builds the
 * layout with placeholder label texts, and OnLoad swaps in display captions at runtime. The getter
 * and setter read and write the editors in the same order: street 1, street 2, city, state, post
 * code, country.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using OR.Collection.Models;
using OR.Core.Design;

namespace OR.Collection.Views.Common
{
    sealed class AddressControl : UserControl
    {
        private UltraPanel ultraPanel1;
        private UltraTextEditor ultraTextEditorCountry;
        private UltraTextEditor ultraTextEditorStreet1;
        private UltraLabel ultraLabelCountry;
        private UltraTextEditor ultraTextEditorPostCode;
        private UltraLabel ultraLabelStreet1;
        private UltraLabel ultraLabelPostCode;
        private UltraLabel ultraLabelStreet2;
        private UltraTextEditor ultraTextEditorStateProv;
        private UltraTextEditor ultraTextEditorStreet2;
        private UltraLabel ultraLabelStateProv;
        private UltraLabel ultraLabelCity;
        private UltraTextEditor ultraTextEditorCity;
        private System.ComponentModel.IContainer components = null;

        public AddressControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer, the placeholder texts such as "Address.Street1" from
            // InitializeComponent stay visible; they are replaced only at runtime.
            if (Util.DesignMode) return;

            ultraLabelStreet1.Text = "Address 1";
            ultraLabelStreet2.Text = "Address 2";
            ultraLabelCity.Text = "City";
            ultraLabelStateProv.Text = "State/Province";
            ultraLabelPostCode.Text = "Post Code";
            ultraLabelCountry.Text = "Country";
        }

        /// <summary>
        /// Each read builds a new Address from the editors, so changing a returned object does not
        /// change the form.
        /// </summary>
        public Address Address
        {
            get
            {
                // Don't return a value unless some of the text boxes contain a value.
                if (string.IsNullOrEmpty(ultraTextEditorStreet1.Value as string) &&
                    string.IsNullOrEmpty(ultraTextEditorStreet2.Value as string) &&
                    string.IsNullOrEmpty(ultraTextEditorCity.Value as string) &&
                    string.IsNullOrEmpty(ultraTextEditorStateProv.Value as string) &&
                    string.IsNullOrEmpty(ultraTextEditorPostCode.Value as string) &&
                    string.IsNullOrEmpty(ultraTextEditorCountry.Value as string)
                )
                {
                    // An all-blank form gives null rather than an Address of empty strings; a
                    // Value that is not a string also counts as blank, because "as string" turns
                    // it into null.
                    return null;
                }

                return new Address(
                    ultraTextEditorStreet1.Value as string,
                    ultraTextEditorStreet2.Value as string,
                    ultraTextEditorCity.Value as string,
                    ultraTextEditorStateProv.Value as string,
                    ultraTextEditorPostCode.Value as string,
                    ultraTextEditorCountry.Value as string);
            }

            set
            {
                // Set default address if needed.
                if (value == null) value = new Address();

                // Null was replaced just above, so assigning null fills the editors from new
                // Address() instead of dereferencing null.
                ultraTextEditorStreet1.Value = value.Street1;
                ultraTextEditorStreet2.Value = value.Street2;
                ultraTextEditorCity.Value = value.City;
                ultraTextEditorStateProv.Value = value.StateProv;
                ultraTextEditorPostCode.Value = value.PostCode;
                ultraTextEditorCountry.Value = value.Country;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels sit in a 93-pixel column at x=0 and editors in a 171-pixel column at x=99,
        /// anchored left and right so they widen with the control. Rows step by 29 pixels (editor
        /// tops 5, 34, 63, 92, 121, 150), and tab order follows the rows.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearanceCountry = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceStreet1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearancePostCode = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceStreet2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceStateProv = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceCity = new Infragistics.Win.Appearance();
            this.ultraPanel1 = new UltraPanel();
            this.ultraTextEditorCountry = new UltraTextEditor();
            this.ultraTextEditorStreet1 = new UltraTextEditor();
            this.ultraLabelCountry = new UltraLabel();
            this.ultraTextEditorPostCode = new UltraTextEditor();
            this.ultraLabelStreet1 = new UltraLabel();
            this.ultraLabelPostCode = new UltraLabel();
            this.ultraLabelStreet2 = new UltraLabel();
            this.ultraTextEditorStateProv = new UltraTextEditor();
            this.ultraTextEditorStreet2 = new UltraTextEditor();
            this.ultraLabelStateProv = new UltraLabel();
            this.ultraLabelCity = new UltraLabel();
            this.ultraTextEditorCity = new UltraTextEditor();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.ultraTextEditorCountry).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraTextEditorStreet1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraTextEditorPostCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraTextEditorStateProv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraTextEditorStreet2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraTextEditorCity).BeginInit();
            this.SuspendLayout();
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraTextEditorCountry);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraTextEditorStreet1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabelCountry);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraTextEditorPostCode);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabelStreet1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabelPostCode);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabelStreet2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraTextEditorStateProv);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraTextEditorStreet2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabelStateProv);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraLabelCity);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraTextEditorCity);
            this.ultraPanel1.Dock = DockStyle.Fill;
            this.ultraPanel1.Location = new Point(0, 0);
            this.ultraPanel1.Margin = new Padding(0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new Size(270, 176);
            this.ultraPanel1.TabIndex = 0;
            // 
            // ultraTextEditorCountry
            // 
            this.ultraTextEditorCountry.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ultraTextEditorCountry.Location = new Point(99, 150);
            this.ultraTextEditorCountry.Name = "ultraTextEditorCountry";
            this.ultraTextEditorCountry.Size = new Size(171, 21);
            this.ultraTextEditorCountry.TabIndex = 11;
            // 
            // ultraTextEditorStreet1
            // 
            this.ultraTextEditorStreet1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ultraTextEditorStreet1.Location = new Point(99, 5);
            this.ultraTextEditorStreet1.Name = "ultraTextEditorStreet1";
            this.ultraTextEditorStreet1.Size = new Size(171, 21);
            this.ultraTextEditorStreet1.TabIndex = 1;
            // 
            // ultraLabelCountry
            // 
            appearanceCountry.TextVAlignAsString = "Middle";
            this.ultraLabelCountry.Appearance = appearanceCountry;
            this.ultraLabelCountry.Location = new Point(0, 149);
            this.ultraLabelCountry.Name = "ultraLabelCountry";
            this.ultraLabelCountry.Size = new Size(93, 23);
            this.ultraLabelCountry.TabIndex = 10;
            this.ultraLabelCountry.Text = "Address.Country";
            // 
            // ultraTextEditorPostCode
            // 
            this.ultraTextEditorPostCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ultraTextEditorPostCode.Location = new Point(99, 121);
            this.ultraTextEditorPostCode.Name = "ultraTextEditorPostCode";
            this.ultraTextEditorPostCode.Size = new Size(171, 21);
            this.ultraTextEditorPostCode.TabIndex = 9;
            // 
            // ultraLabelStreet1
            // 
            appearanceStreet1.TextVAlignAsString = "Middle";
            this.ultraLabelStreet1.Appearance = appearanceStreet1;
            this.ultraLabelStreet1.Location = new Point(0, 4);
            this.ultraLabelStreet1.Name = "ultraLabelStreet1";
            this.ultraLabelStreet1.Size = new Size(93, 23);
            this.ultraLabelStreet1.TabIndex = 0;
            this.ultraLabelStreet1.Text = "Address.Street1";
            // 
            // ultraLabelPostCode
            // 
            appearancePostCode.TextVAlignAsString = "Middle";
            this.ultraLabelPostCode.Appearance = appearancePostCode;
            this.ultraLabelPostCode.Location = new Point(0, 120);
            this.ultraLabelPostCode.Name = "ultraLabelPostCode";
            this.ultraLabelPostCode.Size = new Size(93, 23);
            this.ultraLabelPostCode.TabIndex = 8;
            this.ultraLabelPostCode.Text = "Address.PostCode";
            // 
            // ultraLabelStreet2
            // 
            appearanceStreet2.TextVAlignAsString = "Middle";
            this.ultraLabelStreet2.Appearance = appearanceStreet2;
            this.ultraLabelStreet2.Location = new Point(0, 33);
            this.ultraLabelStreet2.Name = "ultraLabelStreet2";
            this.ultraLabelStreet2.Size = new Size(93, 23);
            this.ultraLabelStreet2.TabIndex = 2;
            this.ultraLabelStreet2.Text = "Address.Street2";
            // 
            // ultraTextEditorStateProv
            // 
            this.ultraTextEditorStateProv.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ultraTextEditorStateProv.Location = new Point(99, 92);
            this.ultraTextEditorStateProv.Name = "ultraTextEditorStateProv";
            this.ultraTextEditorStateProv.Size = new Size(171, 21);
            this.ultraTextEditorStateProv.TabIndex = 7;
            // 
            // ultraTextEditorStreet2
            // 
            this.ultraTextEditorStreet2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ultraTextEditorStreet2.Location = new Point(99, 34);
            this.ultraTextEditorStreet2.Name = "ultraTextEditorStreet2";
            this.ultraTextEditorStreet2.Size = new Size(171, 21);
            this.ultraTextEditorStreet2.TabIndex = 3;
            // 
            // ultraLabelStateProv
            // 
            appearanceStateProv.TextVAlignAsString = "Middle";
            this.ultraLabelStateProv.Appearance = appearanceStateProv;
            this.ultraLabelStateProv.Location = new Point(0, 91);
            this.ultraLabelStateProv.Name = "ultraLabelStateProv";
            this.ultraLabelStateProv.Size = new Size(93, 23);
            this.ultraLabelStateProv.TabIndex = 6;
            this.ultraLabelStateProv.Text = "Address.StateProv";
            // 
            // ultraLabelCity
            // 
            appearanceCity.TextVAlignAsString = "Middle";
            this.ultraLabelCity.Appearance = appearanceCity;
            this.ultraLabelCity.Location = new Point(0, 62);
            this.ultraLabelCity.Name = "ultraLabelCity";
            this.ultraLabelCity.Size = new Size(93, 23);
            this.ultraLabelCity.TabIndex = 4;
            this.ultraLabelCity.Text = "Address.City";
            // 
            // ultraTextEditorCity
            // 
            this.ultraTextEditorCity.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ultraTextEditorCity.Location = new Point(99, 63);
            this.ultraTextEditorCity.Name = "ultraTextEditorCity";
            this.ultraTextEditorCity.Size = new Size(171, 21);
            this.ultraTextEditorCity.TabIndex = 5;
            // 
            // AddressControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.ultraPanel1);
            this.Margin = new Padding(0);
            this.Name = "AddressControl";
            this.Size = new Size(270, 176);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.ultraTextEditorCountry).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraTextEditorStreet1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraTextEditorPostCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraTextEditorStateProv).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraTextEditorStreet2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ultraTextEditorCity).EndInit();
            this.ResumeLayout(false);
        }
    }
}
