/*
 * Drives the program's windows through Kit and Modals and checks what they show or save. Each test
 * runs inside Kit.OnUiThread, which creates a fresh database first, so every test seeds its own
 * rows through a unit of work. Dialogs the windows open are answered by a Modals queue in the
 * order they appear. Asserting Unanswered is zero shows every expected dialog opened. Saved
 * results are read back through a new unit of work, so they prove what reached the database and
 * not just what a form held.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using OR.Collection;
using OR.Collection.Models;
using OR.Collection.Reports;
using OR.Collection.Views;
using OR.Collection.Views.Options;
using Xunit;

namespace OR.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Proof: Morgan Dollar, Peace Dollar. Silver: Peace Dollar, Mercury Dime. Untagged:
        /// Buffalo Nickel.
        /// </summary>
        private static void SeedTaggedCoins()
        {
            // Proof and Silver overlap only on Peace Dollar, and Buffalo Nickel has no tag. This
            // lets the navigation checks tell one tag, a union of tags and the untagged case
            // apart.
            using (var work = Context.CreateUnitOfWork())
            {
                var proof = new Tag { Description = "Proof" };
                var silver = new Tag { Description = "Silver" };
                work.Add(proof);
                work.Add(silver);
                var coins = new Dictionary<string, Tag[]>
                {
                    { "Morgan Dollar", new[] { proof } },
                    { "Peace Dollar", new[] { proof, silver } },
                    { "Mercury Dime", new[] { silver } },
                    { "Buffalo Nickel", new Tag[0] },
                };
                foreach (var coin in coins)
                {
                    var asset = new Asset { Description = coin.Key };
                    work.Add(asset);
                    foreach (var tag in coin.Value)
                    {
                        // The AssetTag rows join coins to tags. Each one is attached to an asset
                        // that is already in the unit, and it points at a tag that is also already
                        // in the unit.
                        asset.AssetTags.Add(new AssetTag { Tag = tag });
                    }
                }
                // One SaveChanges commits tags, assets and join rows together.
                work.SaveChanges();
            }
        }

        /// <summary>
        /// This reads the bound list, not the painted rows. It is sorted, so the assertions do not
        /// depend on the order the window binds rows in.
        /// </summary>
        private static List<string> Shown(UltraGrid grid)
        {
            return Kit.Column(grid, "Description").Cast<string>().OrderBy(d => d).ToList();
        }

        /// <summary>
        /// Every item not named is unchecked, so each call replaces the whole selection rather than
        /// adding to it. Calling it with no names clears all items.
        /// </summary>
        private static void Check(UltraListView tags, params string[] texts)
        {
            foreach (var item in tags.Items)
            {
                item.CheckState = texts.Contains((string)item.Value) ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        [Fact]
        public void RefreshContent_ShowsTheCoinsOfTheCheckedTagsOrTheSearchText()
        {
            // No refresh is called between Check and Shown, so the grid must refill as soon as a
            // check state changes.
            Kit.OnUiThread(() =>
            {
                SeedTaggedCoins();
                using (var window = new AppMainWindow())
                {
                    Kit.Show(window);
                    var grid = Kit.Get<UltraGrid>(window, "ultraGridContent");
                    var tags = Kit.Get<UltraListView>(window, "ultraListViewNavigation");
                    // New tags start checked, "Untagged Items" unchecked.
                    Assert.Equal(new[] { "Mercury Dime", "Morgan Dollar", "Peace Dollar" }, Shown(grid));

                    Check(tags, "Proof");
                    Assert.Equal(new[] { "Morgan Dollar", "Peace Dollar" }, Shown(grid));

                    Check(tags, "Untagged Items");
                    Assert.Equal(new[] { "Buffalo Nickel" }, Shown(grid));

                    // The result is a union: Peace Dollar carries both Proof and Silver yet
                    // appears once, and Buffalo Nickel comes from "Untagged Items".
                    Check(tags, "Silver", "Untagged Items");
                    Assert.Equal(new[] { "Buffalo Nickel", "Mercury Dime", "Peace Dollar" }, Shown(grid));

                    Check(tags);
                    Assert.Empty(Shown(grid));

                    // The search ignores the checked tags and case; '%' stands for any run.
                    var find = (ToolStripTextBox)Kit.Tool(window, null);
                    // With no tag checked, "dollar" still finds the Morgan and Peace dollars. The
                    // match is not anchored at the start of the description.
                    find.Text = "dollar";
                    Kit.Press(find, Keys.Enter);
                    Assert.Equal(new[] { "Morgan Dollar", "Peace Dollar" }, Shown(grid));
                    // "m%r" matches Mercury Dime and Morgan Dollar, because each has an m followed
                    // later by an r. Peace Dollar and Buffalo Nickel have no m.
                    find.Text = "m%r";
                    Kit.Press(find, Keys.Enter);
                    Assert.Equal(new[] { "Mercury Dime", "Morgan Dollar" }, Shown(grid));

                    // The value lists show names for the ids.
                    Assert.NotNull(grid.DisplayLayout.ValueLists["Mints"]);
                    // Each named value list must exist on the grid layout after the window loads.
                    Assert.NotNull(grid.DisplayLayout.ValueLists["Grades"]);
                    Assert.NotNull(grid.DisplayLayout.ValueLists["Denominations"]);
                }
                // The other main window fills its grid the same way.
                using (var window = new MainView())
                {
                    Kit.Show(window);
                    // MainView is shown with no tags touched and yields the same three tagged
                    // coins as the first window's default.
                    Assert.Equal(new[] { "Mercury Dime", "Morgan Dollar", "Peace Dollar" }, Shown(Kit.Get<UltraGrid>(window, "ultraGridContent")));
                }
            });
        }

        [Fact]
        public void RefreshContent_KeepsTheUsersColumnLayout()
        {
            Kit.OnUiThread(() =>
            {
                SeedTaggedCoins();
                using (var window = new AppMainWindow())
                {
                    Kit.Show(window);
                    var view = Kit.View(Kit.Get<UltraGrid>(window, "ultraGridContent"));
                    // Width and visibility are read back from the same DataGridView columns after
                    // Refresh, so the refresh must keep these column settings rather than reset
                    // them.
                    view.Columns["Year"].Width = 123;
                    view.Columns["Variety"].Visible = false;
                    Kit.Tool(window, "Refresh").PerformClick();
                    Assert.Equal(123, view.Columns["Year"].Width);
                    Assert.False(view.Columns["Variety"].Visible);
                    window.Close();
                }
            });
        }

        [Fact]
        public void EditTags_AddsRenamesAndRemovesTags()
        {
            Kit.OnUiThread(() =>
            {
                // One coin holds both tags, so the later rename and removal must both reach its
                // AssetTag rows.
                using (var work = Context.CreateUnitOfWork())
                {
                    var proof = new Tag { Description = "Proof" };
                    work.Add(proof);
                    var bullion = new Tag { Description = "Bullion" };
                    work.Add(bullion);
                    var asset = new Asset { Description = "Peace Dollar" };
                    work.Add(asset);
                    asset.AssetTags.Add(new AssetTag { Tag = proof });
                    asset.AssetTags.Add(new AssetTag { Tag = bullion });
                    work.SaveChanges();
                }
                using (var form = new EditTags())
                using (var modals = new Modals(Kit.Answer(DialogResult.Yes)))
                {
                    Kit.Show(form);
                    var grid = Kit.Get<UltraGrid>(form, "ultraGridTags");
                    // The new row's Description starts null, which is how RowOf finds it. RowOf
                    // returns a position in the bound list, and that position is used as the
                    // view's row index.
                    Kit.AddRow(grid);
                    Kit.Type(grid, Kit.RowOf(grid, "Description", null), "Description", "Silver");
                    Kit.Type(grid, Kit.RowOf(grid, "Description", "Proof"), "Description", "Proof-like");
                    // Pressing Delete is expected to raise the one dialog queued here, which is
                    // answered Yes.
                    Kit.DeleteRows(grid, Kit.RowOf(grid, "Description", "Bullion"));
                    Assert.Equal(0, modals.Unanswered);
                    // PressOk writes the bindings, clicks OK and closes the form. The edits are
                    // only checked afterwards through a new unit of work, so OK must be what saves
                    // them.
                    Kit.PressOk(form);
                }
                using (var work = Context.CreateUnitOfWork())
                {
                    // Proof was renamed, Silver was added and Bullion was deleted, leaving these
                    // two tags.
                    Assert.Equal(new[] { "Proof-like", "Silver" }, work.Tags.ToList().Select(t => t.Description).OrderBy(d => d));
                    // The coin keeps its renamed tag and loses the removed one.
                    Assert.Equal("Proof-like", work.Assets.ToList().Single().AssetTags.Single().Tag.Description);
                }
            });
        }

        [Fact]
        public void SaveToExcel_GivesASpreadsheetTheImportReadsBack()
        {
            Kit.OnUiThread(() =>
            {
                // The seeded coin fills text, lookup, contact, date, money and tag fields, so the
                // round trip covers every kind of column the export writes.
                using (var work = Context.CreateUnitOfWork())
                {
                    var dealer = new Contact { Name = "Coin Shop" };
                    var grader = new Contact { Name = "Grading Service" };
                    var proof = new Tag { Description = "Proof" };
                    var silver = new Tag { Description = "Silver" };
                    var mint = new Mint { Description = "Philadelphia" };
                    var dollar = new Denomination { Description = "Dollar" };
                    var grade = new Grade { Description = "MS-63" };
                    foreach (var entity in new Mindscape.LightSpeed.Entity[] { dealer, grader, proof, silver, mint, dollar, grade })
                    {
                        work.Add(entity);
                    }
                    var morgan = new Asset
                    {
                        Description = "Morgan Dollar", Year = "1921", Variety = "VAM-1", SerialNumber = "A1", Notes = "Toned",
                        Mint = mint, Denomination = dollar, Grade = grade, Vendor = dealer, Grader = grader,
                        AcquiredOn = new System.DateTime(2014, 1, 6), GradedOn = new System.DateTime(2014, 2, 7), Cost = 35.5m, Value = 60m,
                    };
                    work.Add(morgan);
                    morgan.AssetTags.Add(new AssetTag { Tag = proof });
                    morgan.AssetTags.Add(new AssetTag { Tag = silver });
                    // Buffalo Nickel shares its dealer with the Morgan Dollar, so the import has
                    // to resolve both to one contact.
                    work.Add(new Asset { Description = "Buffalo Nickel", Vendor = dealer });
                    work.SaveChanges();
                }
                // A unique temp path keeps runs apart. The file is deleted once the import has
                // read it.
                var path = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".xlsx");
                ReportManager.SaveToExcel(path);

                using (var form = new NewDatabaseExcel())
                using (var modals = new Modals(Kit.OpenFile(path), Kit.Answer(DialogResult.Yes)))
                {
                    Kit.Show(form);
                    Kit.Get<Button>(form, "ultraButtonSelectSpreadsheet").PerformClick();
                    // Pair every heading with the field of the same name.
                    var source = Kit.Get<UltraListView>(form, "ultraListViewSource");
                    var target = Kit.Get<UltraListView>(form, "ultraListViewTarget");
                    // The export is expected to write 15 column headings.
                    Assert.Equal(15, source.Items.Count);
                    foreach (var heading in source.Items.ToList())
                    {
                        source.SelectedItems.Add(heading, true);
                        // A heading is paired with the target whose Value equals the heading's
                        // Key. Single fails if no target matches or more than one does.
                        target.SelectedItems.Add(target.Items.Single(i => (string)i.Value == heading.Key), true);
                        Kit.Get<Button>(form, "ultraButtonAdd").PerformClick();
                    }
                    Kit.Get<Button>(form, "ultraButtonCreateCollection").PerformClick();
                    Assert.Equal(0, modals.Unanswered);
                }
                File.Delete(path);

                using (var work = Context.CreateUnitOfWork())
                {
                    // Exactly two assets exist after the import, so the seeded coins are not
                    // duplicated alongside the imported ones.
                    Assert.Equal(new[] { "Buffalo Nickel", "Morgan Dollar" }, work.Assets.ToList().Select(a => a.Description).OrderBy(d => d));
                    var morgan = work.Assets.ToList().Single(a => a.Description == "Morgan Dollar");
                    Assert.Equal(new object[] { "1921", "VAM-1", "A1", "Toned", "Philadelphia", "Dollar", "MS-63", "Coin Shop", "Grading Service" },
                        new object[] { morgan.Year, morgan.Variety, morgan.SerialNumber, morgan.Notes, morgan.Mint.Description, morgan.Denomination.Description,
                            morgan.Grade.Description, morgan.Vendor.Name, morgan.Grader.Name });
                    Assert.Equal(new System.DateTime(2014, 1, 6), morgan.AcquiredOn);
                    Assert.Equal(new System.DateTime(2014, 2, 7), morgan.GradedOn);
                    Assert.Equal(35.5m, morgan.Cost);
                    Assert.Equal(60m, morgan.Value);
                    Assert.Equal(new[] { "Proof", "Silver" }, morgan.AssetTags.Select(t => t.Tag.Description).OrderBy(d => d));
                    // One contact for the dealer of both coins.
                    Assert.Equal(new[] { "Coin Shop", "Grading Service" }, work.Contacts.ToList().Select(c => c.Name).OrderBy(n => n));
                }
            });
        }

        [Fact]
        public void BackupRecovery_RecoverBringsBackTheBackedUpCollection()
        {
            Kit.OnUiThread(() =>
            {
                using (var work = Context.CreateUnitOfWork())
                {
                    work.Add(new Asset { Description = "Morgan Dollar" });
                    work.SaveChanges();
                }
                // Removing any earlier backup means the existence check below can only pass if
                // Backup Now wrote the file.
                File.Delete(Context.DefaultBackupPath);
                using (var form = new BackupRecovery())
                using (var modals = new Modals(Kit.Answer(DialogResult.OK), Kit.Answer(DialogResult.Yes), Kit.Answer(DialogResult.OK)))
                {
                    Kit.Show(form);
                    // The backup goes to the default path the settings row was seeded with.
                    Kit.Get<Button>(form, "ultraButtonBackupNow").PerformClick();
                    Assert.True(File.Exists(Context.DefaultBackupPath));

                    // The collection is changed after the backup so a real recovery gives a
                    // visibly different result.
                    using (var work = Context.CreateUnitOfWork())
                    {
                        work.Remove(work.Assets.ToList().Single());
                        work.Add(new Asset { Description = "Peace Dollar" });
                        work.SaveChanges();
                    }

                    Kit.Get<Infragistics.Win.UltraWinEditors.UltraTextEditor>(form, "ultraTextEditorRecoverPath").Value = Context.DefaultBackupPath;
                    Kit.Get<Button>(form, "ultraButtonRecoverNow").PerformClick();
                    Assert.Equal(0, modals.Unanswered);
                    form.Close();
                }
                using (var work = Context.CreateUnitOfWork())
                {
                    // Only the backed-up coin remains, so the recovery replaced Peace Dollar with
                    // the saved state.
                    Assert.Equal(new[] { "Morgan Dollar" }, work.Assets.ToList().Select(a => a.Description));
                }

                // A recovery from a locked file fails; the window, opened from the File menu,
                // closes after the error and the collection stays.
                using (var work = Context.CreateUnitOfWork())
                {
                    work.Add(new Asset { Description = "Peace Dollar" });
                    work.SaveChanges();
                }
                // The FileShare.None handle stays open for the whole block, so the recovery cannot
                // open the backup file.
                using (File.Open(Context.DefaultBackupPath, FileMode.Open, FileAccess.Read, FileShare.None))
                using (var window = new AppMainWindow())
                using (var modals = new Modals(f => f.BeginInvoke((System.Action)(() =>
                {
                    Kit.Get<Infragistics.Win.UltraWinEditors.UltraTextEditor>(f, "ultraTextEditorRecoverPath").Value = Context.DefaultBackupPath;
                    Kit.Get<Button>(f, "ultraButtonRecoverNow").PerformClick();
                })), Kit.Answer(DialogResult.Yes), Kit.Answer(DialogResult.OK)))
                {
                    Kit.Show(window);
                    // The caption includes the ampersand because Tool compares the raw Text.
                    Kit.Tool(window, "&Backup and Recovery").PerformClick();
                    Assert.Equal(0, modals.Unanswered);
                    // No dialog was left unanswered for three seconds, so nothing beyond the
                    // queued three opened.
                    Assert.Empty(modals.Unexpected);
                    window.Close();
                }
                using (var work = Context.CreateUnitOfWork())
                {
                    // Peace Dollar is still there, so the failed recovery left the collection
                    // unchanged.
                    Assert.Equal(new[] { "Morgan Dollar", "Peace Dollar" }, work.Assets.ToList().Select(a => a.Description).OrderBy(d => d));
                }
            });
        }
    }
}
