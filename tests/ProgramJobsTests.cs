/*
 * Drives the program's windows on the UI thread as a user would: setting text, clicking tabs and
 * buttons, and selecting list items and grid rows found by control name through Kit. Each test
 * seeds the database in its own unit of work, runs a window, then opens a new unit of work to
 * check what was stored. Handlers passed to Modals answer the dialogs the windows open, and
 * several tests assert that none was left unanswered. Mouse events on grid cells are raised by
 * calling protected DataGridView methods through reflection, and one test puts a script on PATH to
 * see which file the program hands to the desktop opener.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using OR.Collection;
using OR.Collection.Models;
using OR.Collection.Properties;
using OR.Collection.Views;
using OR.Collection.Views.Options;
using OR.Core;
using Xunit;

namespace OR.Tests
{
    /// <summary>One test for each job the windows offer, driven through the windows.</summary>
    public class ProgramJobsTests
    {
        /// <summary>
        /// The ASCII text certificate is what the attachment assertions in EditAsset's test later
        /// read back from the stored bytes.
        /// </summary>
        private static string NewFile()
        {
            var path = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".txt");
            File.WriteAllText(path, "certificate");
            return path;
        }

        private static void Select(UltraListView list, string text)
        {
            // Single fails unless exactly one item has this value; true clears the earlier
            // selection, so only this item stays selected.
            list.SelectedItems.Add(list.Items.Single(i => (string)i.Value == text), true);
        }

        [Fact]
        public void EditAsset_AddsEditsAndRemovesACoinWithItsTagsAndAttachments()
        {
            Kit.OnUiThread(() =>
            {
                using (var work = Context.CreateUnitOfWork())
                {
                    work.Add(new Tag { Description = "Proof" });
                    work.Add(new Tag { Description = "Silver" });
                    work.SaveChanges();
                }
                var file = NewFile();

                // Add: description, two tags and an attachment.
                using (var form = new EditAsset(null))
                using (var modals = new Modals(Kit.OpenFile(file), Kit.Fill("ultraTextEditorDescription", "Certificate")))
                {
                    Kit.Show(form);
                    Kit.Get<Control>(form, "ultraTextEditorDescription").Text = "Morgan Dollar";
                    // Checking the date box makes the editor hold a date, which the assertion
                    // below expects to be today.
                    Kit.Get<DateTimePicker>(form, "ultraDateTimeEditorPurchasedOn").Checked = true;
                    // Tab 2 holds the tag lists and tab 1 the attachments.
                    Kit.ClickTab(Kit.Get<Control>(form, "ultraTabControl1"), 2);
                    var available = Kit.Get<UltraListView>(form, "ultraListViewAvailableTags");
                    // Selects the first tag, clearing the selection, then adds the last, so both
                    // tags move across in one click.
                    available.SelectedItems.Add(available.Items.First(), true);
                    available.SelectedItems.Add(available.Items.Last());
                    Kit.Get<Button>(form, "ultraButtonAddTag").PerformClick();
                    Kit.ClickTab(Kit.Get<Control>(form, "ultraTabControl1"), 1);
                    // This click opens a file dialog and then a description box, answered by
                    // OpenFile and Fill.
                    Kit.Get<Button>(form, "ultraButtonAddAttachment").PerformClick();
                    Assert.Equal(0, modals.Unanswered);
                    Kit.PressOk(form);
                }
                int id;
                using (var work = Context.CreateUnitOfWork())
                {
                    var asset = work.Assets.ToList().Single();
                    id = asset.Id;
                    Assert.Equal("Morgan Dollar", asset.Description);
                    // The date editor gives the picked day, without the time of day.
                    Assert.Equal(DateTime.Today, asset.AcquiredOn);
                    Assert.Equal(new[] { "Proof", "Silver" }, asset.AssetTags.Select(t => t.Tag.Description).OrderBy(d => d));
                    Assert.Equal("Certificate", asset.Attachments.Single().Description);
                    Assert.Equal("certificate", System.Text.Encoding.ASCII.GetString(asset.Attachments.Single().Item));
                }

                // Edit: new description, one tag and the attachment removed.
                using (var form = new EditAsset(id))
                using (var modals = new Modals(Kit.Answer(DialogResult.Yes)))
                {
                    Kit.Show(form);
                    Kit.Get<Control>(form, "ultraTextEditorDescription").Text = "Peace Dollar";
                    Kit.ClickTab(Kit.Get<Control>(form, "ultraTabControl1"), 2);
                    // Only Silver is selected, so Proof must remain as the coin's single tag.
                    Select(Kit.Get<UltraListView>(form, "ultraListViewCurrentTags"), "Silver");
                    Kit.Get<Button>(form, "ultraButtonRemoveTag").PerformClick();
                    Kit.ClickTab(Kit.Get<Control>(form, "ultraTabControl1"), 1);
                    var attachments = Kit.Get<UltraListView>(form, "ultraListViewAttachments");
                    attachments.SelectedItems.Add(attachments.Items.Single(), true);
                    Kit.Get<Button>(form, "ultraButtonRemoveAttachment").PerformClick();
                    Assert.Equal(0, modals.Unanswered);
                    Kit.PressOk(form);
                }
                using (var work = Context.CreateUnitOfWork())
                {
                    var asset = work.Assets.ToList().Single();
                    Assert.Equal("Peace Dollar", asset.Description);
                    Assert.Equal("Proof", asset.AssetTags.Single().Tag.Description);
                    Assert.Empty(asset.Attachments);
                }

                // Remove: the coin goes, its tags stay.
                using (var form = new EditAsset(id))
                using (var modals = new Modals(Kit.Answer(DialogResult.Yes)))
                {
                    Kit.Show(form);
                    // Removing the coin asks for confirmation, answered Yes; the form is then
                    // closed rather than confirmed with OK.
                    Kit.Get<Button>(form, "ultraButtonRemoveAsset").PerformClick();
                    Assert.Equal(0, modals.Unanswered);
                    form.Close();
                }
                using (var work = Context.CreateUnitOfWork())
                {
                    Assert.Empty(work.Assets.ToList());
                    Assert.Equal(2, work.Tags.Count());
                }
                File.Delete(file);
            });
        }

        [Fact]
        public void TagCoins_TagsTheSelectedCoinsWithTheSelectedTags()
        {
            Kit.OnUiThread(() =>
            {
                using (var work = Context.CreateUnitOfWork())
                {
                    work.Add(new Tag { Description = "Proof" });
                    work.Add(new Asset { Description = "Morgan Dollar" });
                    work.Add(new Asset { Description = "Peace Dollar" });
                    work.Add(new Asset { Description = "Mercury Dime" });
                    work.SaveChanges();
                }
                using (var window = new AppMainWindow())
                using (var modals = new Modals(Kit.Answer(DialogResult.Yes)))
                {
                    Kit.Show(window);
                    var tags = Kit.Get<UltraListView>(window, "ultraListViewNavigation");
                    // The navigation item keyed -1 is checked before the grid rows are looked up,
                    // as the popup test also does.
                    tags.Items["-1"].CheckState = CheckState.Checked;
                    var grid = Kit.Get<UltraGrid>(window, "ultraGridContent");
                    // Only two of the three coins are selected, so the Mercury Dime shows that
                    // unselected coins stay untagged.
                    Kit.SelectRows(grid, Kit.RowOf(grid, "Description", "Morgan Dollar"), Kit.RowOf(grid, "Description", "Peace Dollar"));
                    Select(tags, "Proof");
                    Kit.Get<Button>(window, "ultraButtonTagCoins").PerformClick();
                    Assert.Equal(0, modals.Unanswered);
                    window.Close();
                }
                using (var work = Context.CreateUnitOfWork())
                {
                    Assert.Equal(new[] { "Morgan Dollar", "Peace Dollar" },
                        work.Assets.ToList().Where(a => a.AssetTags.Any(t => t.Tag.Description == "Proof")).Select(a => a.Description).OrderBy(d => d));
                }
            });
        }

        [Fact]
        public void EditMints_AddsAMintAndRemovingOneClearsItFromItsCoins()
        {
            Kit.OnUiThread(() =>
            {
                using (var work = Context.CreateUnitOfWork())
                {
                    var mint = new Mint { Description = "Carson City" };
                    work.Add(mint);
                    work.Add(new Asset { Description = "Morgan Dollar", Mint = mint });
                    work.SaveChanges();
                }
                using (var form = new EditMints())
                using (new Modals(Kit.Answer(DialogResult.Yes)))
                {
                    Kit.Show(form);
                    var grid = Kit.Get<UltraGrid>(form, "ultraGridMints");
                    // AddRow adds a blank row, found by its null description and then named with
                    // Type.
                    Kit.AddRow(grid);
                    Kit.Type(grid, Kit.RowOf(grid, "Description", null), "Description", "Denver");
                    // The deleted mint is still used by a coin; after the Yes answer, the coin
                    // remains and its MintId is cleared.
                    Kit.DeleteRows(grid, Kit.RowOf(grid, "Description", "Carson City"));
                    Kit.PressOk(form);
                }
                using (var work = Context.CreateUnitOfWork())
                {
                    Assert.Equal("Denver", work.Mints.ToList().Single().Description);
                    Assert.Null(work.Assets.ToList().Single().MintId);
                }
            });
        }

        [Fact]
        public void EditGrades_AddsAGradeAndRemovesAnother()
        {
            Kit.OnUiThread(() =>
            {
                using (var work = Context.CreateUnitOfWork())
                {
                    work.Add(new Grade { Description = "VF-20" });
                    work.SaveChanges();
                }
                using (var form = new EditGrades())
                using (new Modals(Kit.Answer(DialogResult.Yes)))
                {
                    Kit.Show(form);
                    var grid = Kit.Get<UltraGrid>(form, "ultraGridGrades");
                    Kit.AddRow(grid);
                    // The new grade is typed into the blank row before the old one is deleted, so
                    // at the end MS-65 is the only grade left.
                    Kit.Type(grid, Kit.RowOf(grid, "Description", null), "Description", "MS-65");
                    Kit.DeleteRows(grid, Kit.RowOf(grid, "Description", "VF-20"));
                    Kit.PressOk(form);
                }
                using (var work = Context.CreateUnitOfWork())
                {
                    Assert.Equal("MS-65", work.Grades.ToList().Single().Description);
                }
            });
        }

        [Fact]
        public void EditDenominations_AddsADenominationAndRenamesAnother()
        {
            Kit.OnUiThread(() =>
            {
                using (var work = Context.CreateUnitOfWork())
                {
                    work.Add(new Denomination { Description = "Dime" });
                    work.SaveChanges();
                }
                // No dialog handlers are set up here, since this test only adds and renames.
                using (var form = new EditDenominations())
                {
                    Kit.Show(form);
                    var grid = Kit.Get<UltraGrid>(form, "ultraGridDenominations");
                    Kit.AddRow(grid);
                    Kit.Type(grid, Kit.RowOf(grid, "Description", null), "Description", "Cent");
                    // The existing row is renamed in place, so both the insert and the update must
                    // be saved on OK.
                    Kit.Type(grid, Kit.RowOf(grid, "Description", "Dime"), "Description", "10 Cents");
                    Kit.PressOk(form);
                }
                using (var work = Context.CreateUnitOfWork())
                {
                    Assert.Equal(new[] { "10 Cents", "Cent" }, work.Denominations.ToList().Select(d => d.Description).OrderBy(d => d));
                }
            });
        }

        [Fact]
        public void EditContacts_AddsAContactAndRemovingOneClearsItFromItsCoins()
        {
            Kit.OnUiThread(() =>
            {
                using (var work = Context.CreateUnitOfWork())
                {
                    var dealer = new Contact { Name = "Coin Shop" };
                    work.Add(dealer);
                    work.Add(new Asset { Description = "Morgan Dollar", Vendor = dealer, Grader = dealer });
                    work.SaveChanges();
                }
                using (var form = new EditContacts())
                using (var modals = new Modals(Kit.Fill("ultraTextEditorName", "Grading Service"), Kit.Answer(DialogResult.Yes)))
                {
                    Kit.Show(form);
                    var grid = Kit.Get<UltraGrid>(form, "ultraGridContacts");
                    Kit.AddRow(grid);
                    // The name column, the last one, fills the rest of the grid's width.
                    var view = Kit.View(grid);
                    // The allowed slack is 4 pixels below the client width: for a 400-pixel client
                    // area, the widths must total 396 to 400.
                    Assert.InRange(view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) + view.RowHeadersWidth, view.ClientSize.Width - 4, view.ClientSize.Width);
                    Kit.DeleteRows(grid, Kit.RowOf(grid, "Name", "Coin Shop"));
                    Assert.Equal(0, modals.Unanswered);
                    // The grid shows only the new contact once the deleted one is gone.
                    Assert.Equal(new object[] { "Grading Service" }, Kit.Column(grid, "Name"));
                    form.Close();
                }
                using (var work = Context.CreateUnitOfWork())
                {
                    Assert.Equal("Grading Service", work.Contacts.ToList().Single().Name);
                    var asset = work.Assets.ToList().Single();
                    // The contact was both vendor and grader, and both references must be cleared.
                    Assert.Null(asset.VendorId);
                    Assert.Null(asset.GraderId);
                }
            });
        }

        [Fact]
        public void EditAttachments_AddsAndRemovesCollectionAttachments()
        {
            Kit.OnUiThread(() =>
            {
                var file = NewFile();
                using (var form = new EditAttachments())
                using (var modals = new Modals(Kit.OpenFile(file), Kit.Fill("ultraTextEditorDescription", "Insurance"), Kit.Answer(DialogResult.Yes)))
                {
                    Kit.Show(form);
                    var grid = Kit.Get<UltraGrid>(form, "ultraGridAttachments");
                    Kit.AddRow(grid);
                    // The description typed into the dialog shows in the grid straight after
                    // adding.
                    Assert.Equal(new object[] { "Insurance" }, Kit.Column(grid, "Description"));
                    using (var work = Context.CreateUnitOfWork())
                    {
                        // A second unit of work sees the attachment while the form is still open,
                        // so adding saves it at once; a null AssetId marks a collection
                        // attachment, not a coin's.
                        var attachment = work.Find<Attachment>(Mindscape.LightSpeed.Entity.Attribute("AssetId") == null).Single();
                        Assert.Equal("Insurance", attachment.Description);
                    }
                    // Deleting row 0 asks for confirmation, answered Yes.
                    Kit.DeleteRows(grid, 0);
                    Assert.Equal(0, modals.Unanswered);
                    Assert.Empty(Kit.Column(grid, "Description"));
                    form.Close();
                }
                using (var work = Context.CreateUnitOfWork())
                {
                    Assert.Empty(work.Find<Attachment>(Mindscape.LightSpeed.Entity.Attribute("AssetId") == null));
                }
                File.Delete(file);
            });
        }

        /// <summary>Raises a grid cell event, as the mouse does over the cell.</summary>
        private static void CellEvent(UltraGrid grid, string handler, int row, string column)
        {
            // OnCellMouseEnter and OnCellDoubleClick are protected DataGridView methods, so they
            // are found with non-public binding flags and called with the column index and the
            // row.
            var view = Kit.View(grid);
            typeof(DataGridView).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { new DataGridViewCellEventArgs(view.Columns[column].Index, row) });
        }

        [Fact]
        public void AssetPopup_ShowsTheCoinUnderTheThumbnailCell()
        {
            Kit.OnUiThread(() =>
            {
                using (var work = Context.CreateUnitOfWork())
                {
                    var mint = new Mint { Description = "Carson City" };
                    work.Add(mint);
                    work.Add(new Asset { Description = "Morgan Dollar", Year = "1889", Mint = mint });
                    work.SaveChanges();
                }
                using (var window = new AppMainWindow())
                {
                    Kit.Show(window);
                    Kit.Get<UltraListView>(window, "ultraListViewNavigation").Items["-1"].CheckState = CheckState.Checked;
                    // Entering the Thumbnail cell of row 0 fills the popup, whose three labels
                    // must show the coin's description, year and mint.
                    CellEvent(Kit.Get<UltraGrid>(window, "ultraGridContent"), "OnCellMouseEnter", 0, "Thumbnail");
                    var popup = Kit.Get<Infragistics.Win.Misc.UltraPopupControlContainer>(window, "ultraPopupControlContainer1").PopupControl;
                    Assert.Equal(new[] { "Morgan Dollar", "1889", "Carson City" },
                        new[] { "ultraLabelDescription", "ultraLabelYear", "ultraLabelMint" }.Select(l => Kit.Get<Control>(popup, l).Text));
                    window.Close();
                }
            });
        }

        [Fact]
        public void Options_OkKeepsThePickedStyleAndCancelTheOldOne()
        {
            Kit.OnUiThread(() =>
            {
                // Sorting makes styles[0] and styles[1] the same on each run; the test needs at
                // least two styles.
                var styles = UIHelper.AvailableStyles.OrderBy(x => x).ToList();
                // The first style is set before each window opens, so Cancel must leave it and OK
                // must replace it with the second.
                Settings.Default.StyleFile = styles[0];
                foreach (var button in new[] { "ultraButtonCancel", "ultraButtonOK" })
                {
                    using (var form = new MainWindow())
                    {
                        Kit.Show(form);
                        Select(Kit.Get<UltraListView>(form, "ultraListViewStyles"), styles[1]);
                        Kit.Get<Button>(form, button).PerformClick();
                        form.Close();
                    }
                    Assert.Equal(button == "ultraButtonOK" ? styles[1] : styles[0], Settings.Default.StyleFile);
                }
            });
        }

        [Fact]
        public void Options_CreatesAnEmptyCollection()
        {
            Kit.OnUiThread(() =>
            {
                using (var work = Context.CreateUnitOfWork())
                {
                    work.Add(new Asset { Description = "Morgan Dollar" });
                    work.Add(new Tag { Description = "Proof" });
                    work.SaveChanges();
                }
                using (var form = new MainWindow())
                using (var modals = new Modals(f => f.BeginInvoke((Action)Kit.Get<Button>(f, "ultraButtonCreateEmpty").PerformClick), Kit.Answer(DialogResult.Yes)))
                {
                    Kit.Show(form);
                    Kit.ClickTab(Kit.Controls(form).OfType<Infragistics.Win.UltraWinTabControl.UltraTabControl>().Single(), 1);
                    // The create button is used only after this box is checked.
                    Kit.Get<CheckBox>(form, "ultraCheckEditorEnable").Checked = true;
                    Kit.Get<Button>(form, "ultraButtonCreateDatabase").PerformClick();
                    Assert.Equal(0, modals.Unanswered);
                    form.Close();
                }
                using (var work = Context.CreateUnitOfWork())
                {
                    Assert.Empty(work.Assets.ToList());
                    Assert.Empty(work.Tags.ToList());
                    // The new empty collection still has one settings row holding the default
                    // backup path.
                    Assert.Equal(Context.DefaultBackupPath, work.AppSettings.ToList().Single().LocalBackupPath);
                }
            });
        }

        [Fact]
        public void About_ShowsTheProgramsNameVersionCopyrightCompanyAndLicence()
        {
            Kit.OnUiThread(() =>
            {
                string[] shown = null;
                using (var window = new AppMainWindow())
                using (var modals = new Modals(f => { shown = Kit.Controls(f).Select(c => c.Text).ToArray(); f.DialogResult = DialogResult.OK; }))
                {
                    Kit.Show(window);
                    Kit.Tool(window, "About").PerformClick();
                    Assert.Equal(0, modals.Unanswered);
                    window.Close();
                }
                var entry = Assembly.GetEntryAssembly();
                Assert.Contains(OrAssembly.AssemblyProduct, shown);
                // The version shown is the entry assembly's version, after the word Version.
                Assert.Contains("Version " + entry.GetName().Version, shown);
                Assert.Contains(entry.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright, shown);
                Assert.Contains(entry.GetCustomAttribute<AssemblyCompanyAttribute>().Company, shown);
                // The licence is taken to be a text longer than 200 characters that names the
                // product.
                Assert.Contains(shown, t => t.Contains(OrAssembly.AssemblyProduct) && t.Length > 200);
            });
        }

        [Fact]
        public void AppMainWindow_ComesBackWithTheSizeAndPlaceItWasLeftWith()
        {
            Kit.OnUiThread(() =>
            {
                var bounds = new System.Drawing.Rectangle(150, 120, 900, 650);
                using (var window = new AppMainWindow())
                {
                    Kit.Show(window);
                    window.Bounds = bounds;
                    // Pumping messages lets the move and resize be handled before closing, so the
                    // window keeps the new bounds.
                    Kit.Pump();
                    window.Close();
                }
                using (var window = new AppMainWindow())
                {
                    Kit.Show(window);
                    // A new window must reopen at exactly the rectangle set on the first, in
                    // position and size.
                    Assert.Equal(bounds, window.Bounds);
                    window.Close();
                }
            });
        }

        [Fact]
        public void StartAttachment_HandsATemporaryCopyToTheDesktopsOpener()
        {
            // A private folder goes first on PATH so the program finds the script below instead of
            // any system opener.
            var bin = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(bin);
            var opener = Path.Combine(bin, "xdg-open");
            var source = Path.Combine(bin, Guid.NewGuid() + ".txt");
            File.WriteAllBytes(source, new byte[] { 1, 2, 3 });
            // $0 is the script's own path, so it writes the received path to xdg-open.path and
            // copies the file to xdg-open.copy beside itself.
            File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" > \"$0.path\"\ncp \"$1\" \"$0.copy\"\n");
            // The script must be executable to be run from PATH.
            System.Diagnostics.Process.Start("chmod", "+x " + opener).WaitForExit();
            var path = Environment.GetEnvironmentVariable("PATH");
            // A colon separates PATH entries on Unix; the old value is restored in the finally
            // block.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                Kit.OnUiThread(() =>
                {
                    using (var work = Context.CreateUnitOfWork())
                    {
                        work.Add(Attachment.CreateAttachment(source));
                        work.SaveChanges();
                    }
                    using (var form = new EditAttachments())
                    using (var modals = new Modals(Kit.Answer(DialogResult.Yes)))
                    {
                        Kit.Show(form);
                        // Double-clicking the description cell of row 0 opens the attachment.
                        CellEvent(Kit.Get<UltraGrid>(form, "ultraGridAttachments"), "OnCellDoubleClick", 0, "Description");
                        Assert.Equal(0, modals.Unanswered);
                        form.Close();
                    }
                });
                // The opener runs as a separate process, so the test waits up to 100 × 50 ms for
                // its copy.
                for (int i = 0; i < 100 && !File.Exists(opener + ".copy"); i++)
                {
                    System.Threading.Thread.Sleep(50);
                }
                // The opener must get a file of the same name directly in the temp folder, not the
                // source, which sits in a subfolder.
                Assert.Equal(Path.Combine(Path.GetTempPath(), Path.GetFileName(source)), File.ReadAllText(opener + ".path").Trim());
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(opener + ".copy"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }
        }

        [Fact]
        public void EditContact_ABlankNewContactShowsTheNameCheckAndSavesNothing()
        {
            Kit.OnUiThread(() =>
            {
                string message = null;
                using (var form = new EditContact(null))
                using (var modals = new Modals(
                    box =>
                    {
                        var text = Kit.Get<Control>(box, "ultraTextEditorMessage");
                        message = text.Text;
                        // The buttons sit below the message.
                        Assert.True(Kit.Get<Control>(box, "ultraButton1").Top >= text.Bottom);
                        box.DialogResult = DialogResult.OK;
                    },
                    Kit.Answer(DialogResult.Yes)))
                {
                    Kit.Show(form);
                    var ok = Kit.Get<Button>(form, "ultraButtonOK");
                    // Leaving the empty name box for OK lets the focus go.
                    Kit.Get<Control>(form, "ultraTextEditorName").Focus();
                    ok.Focus();
                    Kit.Pump();
                    Assert.True(ok.Focused);
                    // OK with a blank name raises the message box that the first handler reads.
                    ok.PerformClick();
                    form.Close();
                    Kit.Pump();
                    // The message must contain the required-name text.
                    Assert.Contains("Name is required.", message);
                    form.Close();
                    Assert.Equal(0, modals.Unanswered);
                }
                using (var work = Context.CreateUnitOfWork())
                {
                    // Nothing is saved, since the name check failed.
                    Assert.Empty(work.Contacts.ToList());
                }
            });
        }
    }
}
