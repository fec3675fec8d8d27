using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using OR.Collection;
using OR.Collection.Models;
using OR.Collection.Views;
using Xunit;

namespace OR.Tests
{
    /// <summary>One test for each job the windows offer, driven through the windows.</summary>
    public class ProgramJobsTests
    {
        private static string NewFile()
        {
            var path = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".txt");
            File.WriteAllText(path, "certificate");
            return path;
        }

        private static void Select(UltraListView list, string text)
        {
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
                    Kit.ClickTab(Kit.Get<Control>(form, "ultraTabControl1"), 2);
                    var available = Kit.Get<UltraListView>(form, "ultraListViewAvailableTags");
                    available.SelectedItems.Add(available.Items.First(), true);
                    available.SelectedItems.Add(available.Items.Last());
                    Kit.Get<Button>(form, "ultraButtonAddTag").PerformClick();
                    Kit.ClickTab(Kit.Get<Control>(form, "ultraTabControl1"), 1);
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
                    tags.Items["-1"].CheckState = CheckState.Checked;
                    var grid = Kit.Get<UltraGrid>(window, "ultraGridContent");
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
                    Kit.AddRow(grid);
                    Kit.Type(grid, Kit.RowOf(grid, "Description", null), "Description", "Denver");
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
                using (var form = new EditDenominations())
                {
                    Kit.Show(form);
                    var grid = Kit.Get<UltraGrid>(form, "ultraGridDenominations");
                    Kit.AddRow(grid);
                    Kit.Type(grid, Kit.RowOf(grid, "Description", null), "Description", "Cent");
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
                    Kit.DeleteRows(grid, Kit.RowOf(grid, "Name", "Coin Shop"));
                    Assert.Equal(0, modals.Unanswered);
                    Assert.Equal(new object[] { "Grading Service" }, Kit.Column(grid, "Name"));
                    form.Close();
                }
                using (var work = Context.CreateUnitOfWork())
                {
                    Assert.Equal("Grading Service", work.Contacts.ToList().Single().Name);
                    var asset = work.Assets.ToList().Single();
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
                    Assert.Equal(new object[] { "Insurance" }, Kit.Column(grid, "Description"));
                    using (var work = Context.CreateUnitOfWork())
                    {
                        var attachment = work.Find<Attachment>(Mindscape.LightSpeed.Entity.Attribute("AssetId") == null).Single();
                        Assert.Equal("Insurance", attachment.Description);
                    }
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
    }
}
