/*
 * Lets the user edit the collection's grade list in a grid and save or discard the changes as one
 * unit. OnLoad opens a unit of work, copies its grades into a binding list and binds that list to
 * the grid. Inserted rows are added to the unit of work, and confirmed deletions are removed from
 * it. Clicking OK sets ValidateData, so FormClosing checks every grade and saves. Any other close
 * asks for confirmation, and FormClosed disposes the unit of work.
 */
#region Using Directives

using System;
using System.Linq;
using System.Windows.Forms;
using BindingList = System.ComponentModel.BindingList<OR.Collection.Models.Grade>;

using Infragistics.Win.UltraWinGrid;

using OR.Core;
using OR.Core.Views;
using OR.Collection.Models;
using OR.Collection.Views.Common;

#endregion // Using Directives

namespace OR.Collection.Views {
    /// <summary>
    /// EditGrades allows for editing the list of grades for coins in a collection.
    /// </summary>
    internal sealed partial class EditGrades : BaseWindow {
        /// <summary>
        /// Created in OnLoad and disposed and set to null in FormClosed, so it stays null in
        /// designer mode.
        /// </summary>
        private DataModelUnitOfWork _work;
        /// <summary>
        /// Holds the grades loaded from _work; grid edits change these objects, and new grid rows
        /// are appended here.
        /// </summary>
        private BindingList _grades;

        /// <summary>
        /// Initializes a new instance of the EditGrades class.
        /// </summary>
        public EditGrades() {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            // Returning here skips the images, handlers and data binding, so _work is never
            // created.
            if (Core.Design.Util.DesignMode) return; // don't attach in designer

            ultraButtonOK.Appearance.Image = OrResourceManager.GetResource(OrResourceName.OK24);
            ultraButtonOK.ImageSize = Sizes.Size24;

            ultraButtonCancel.Appearance.Image = OrResourceManager.GetResource(OrResourceName.Close24);
            ultraButtonCancel.ImageSize = Sizes.Size24;

            ultraGridGrades.DrawFilter = new NoFocusRectangle();

            ultraGridGrades.DisplayLayout.Bands[0].AddButtonCaption = "Grade";

            // attach handlers
            this.ultraGridGrades.InitializeLayout += new InitializeLayoutEventHandler(this.ultraGridGrades_InitializeLayout);
            this.ultraGridGrades.AfterRowInsert += new RowEventHandler(this.ultraGridGrades_AfterRowInsert);
            this.ultraGridGrades.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(this.ultraGridGrades_BeforeRowsDeleted);
            this.ultraButtonOK.Click += new EventHandler(this.ultraButtonOK_Click);
            this.FormClosing += new FormClosingEventHandler(this.EditGrades_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.EditGrades_FormClosed);

            // Runs after the handlers are attached, because setting DataSource below raises
            // InitializeLayout, which must already be handled.
            _work = Context.CreateUnitOfWork();
            _grades = new BindingList(_work.Grades.ToList());

            ultraGridGrades.DataSource = _grades;
        }

        private void ultraGridGrades_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            UIHelper.SetColumnVisibility(e.Layout.Bands, ColumnVisibilityMode.HideAllBut, new string[] {"Description"});
            UIHelper.SetColumnCaption(e.Layout.Bands, "Description", "Grade");

            Infragistics.Win.UltraWinGrid.UltraGridColumn gColDescription = e.Layout.Bands[0].Columns["Description"];

            gColDescription.CellAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            gColDescription.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
        }

        /// <summary>
        /// The grid row index is used as the list index to find the newly appended Grade in
        /// _grades.
        /// </summary>
        private void ultraGridGrades_AfterRowInsert(object sender, RowEventArgs e) {
            // attach the new Grade to the unit of work
            _work.Add(_grades[e.Row.Index]);
        }

        private void ultraGridGrades_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e) {
            // Turns off the grid's built-in delete prompt, because a custom Yes/No message
            // replaces it.
            e.DisplayPromptMsg = false;

            // prompt for confirmation
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendLine("Are you sure you want to remove these Grades?")
            .AppendLine()
            .AppendLine("By clicking Yes, these Grades will be permanently removed and any coin with these Grades will have its Grade cleared.")
            .AppendLine()
            .Append("This action cannot be undone.");

            bool yes = OrMessageBox.ShowMessageBoxYesNo(this, sb.ToString(), null) == DialogResult.Yes;

            if (!yes) {
                // Cancelling keeps the rows in the grid, and nothing is removed from the unit of
                // work.
                e.Cancel = true;

                return;
            }

            foreach (UltraGridRow row in e.Rows) {
                // Matches each deleted row to its Grade by the Id cell; First throws if no grade
                // has that Id.
                Grade removeGrade = _grades.Where(g => g.Id == (int)row.Cells["Id"].Value).First();
                _work.Remove(removeGrade);
            }
        }

        private void ultraButtonOK_Click(object sender, EventArgs e) {
            // OK's DialogResult closes the form, and FormClosing then reads this flag to decide
            // whether to save.
            ValidateData = true;
        }

        private void EditGrades_FormClosing(object sender, FormClosingEventArgs e) {
            if (ValidateData) {
                // commit changes
                ValidateData = false;
                foreach (Grade g in _grades) {
                    // Stops at the first invalid grade, shows its error and keeps the form open,
                    // without saving anything.
                    if (!g.IsValid) {
                        ShowInvalidData(this, g.Error);
                        e.Cancel = true;
                        return;
                    }
                }
                _work.SaveChanges();
            } else {
                // Cancel, Escape or the title-bar close lead here, and only a Yes answer lets the
                // form close with the edits discarded.
                e.Cancel = ConfirmCancel(this) != DialogResult.Yes;
            }
        }

        private void EditGrades_FormClosed(object sender, FormClosedEventArgs e) {
            // Guards against disposing twice and against the designer case, where _work was never
            // created.
            if (_work != null) {
                _work.Dispose();
                _work = null;
            }
        }
    }
}
