/*
 * Tests the collection database against the SQLite file at Context.DatabasePath: migration, bulk
 * tagging, saving and reading a coin, deletion rules and field validation. xUnit makes a new
 * instance for each test, so the constructor's Context.CreateDatabase call runs before every test.
 * Scalar opens its own SQLite connection, outside any unit of work, to read counts and schema
 * straight from the file.
 */
using Mono.Data.Sqlite;
using OR.Collection;
using OR.Collection.Models;
using OR.Core;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace OR.Tests
{
    public class DataTests
    {
        public DataTests()
        {
            Context.CreateDatabase();
        }

        [Fact]
        public void MigrateCreatesTheDatabaseWithOneSettingsRowAndRunsOnce()
        {
            // Deleting the database folder makes Migrate build the schema from nothing.
            Directory.Delete(Path.GetDirectoryName(Context.DatabasePath), true);

            Context.Migrate();
            // group_concat joins every CREATE statement in sqlite_master into one string, so the
            // whole schema compares as text.
            var schema = (string)Scalar("SELECT group_concat(sql, ';') FROM sqlite_master");
            Context.Migrate();

            Assert.True(Context.DatabaseExists);
            // One column from each of the four migrations.
            Assert.Contains("\"AssetId\"", schema);
            Assert.Contains("\"DenominationId\"", schema);
            Assert.Contains("\"Phone\"", schema);
            Assert.Contains("\"Variety\"", schema);
            // The schema after a second Migrate must equal the first, showing the second run
            // changes nothing.
            Assert.Equal(schema, Scalar("SELECT group_concat(sql, ';') FROM sqlite_master"));
            using (var uow = Context.CreateUnitOfWork())
            {
                // Single fails unless migration left exactly one AppSettings row.
                Assert.Equal(Context.DefaultBackupPath, uow.AppSettings.Single().LocalBackupPath);
            }
        }

        /// <summary>
        /// Each id list carries one id that matches no row; tagging twice must neither duplicate
        /// links nor fail on the unknown ids.
        /// </summary>
        [Fact]
        public void TagAssetsLinksEachCoinToEachTagOnceAndIgnoresUnknownIds()
        {
            var assets = new[] { new Asset { Description = "Morgan dollar" }, new Asset { Description = "Peace dollar" } };
            var tags = new[] { new Tag { Description = "Proof" }, new Tag { Description = "Silver" } };
            using (var uow = Context.CreateUnitOfWork())
            {
                foreach (var asset in assets)
                {
                    uow.Add(asset);
                }
                foreach (var tag in tags)
                {
                    uow.Add(tag);
                }
                uow.SaveChanges();
            }
            // Ids are read after SaveChanges, which assigns them.
            var assetIds = assets.Select(a => a.Id).Concat(new[] { 999999 }).ToList();
            var tagIds = tags.Select(t => t.Id).Concat(new[] { 999998 }).ToList();

            AssetTagHelper.TagAssets(assetIds, tagIds);
            AssetTagHelper.TagAssets(assetIds, tagIds);

            using (var uow = Context.CreateUnitOfWork())
            {
                var stored = uow.Assets.ToList();
                Assert.Equal(2, stored.Count);
                foreach (var asset in stored)
                {
                    // Take(2) drops the unknown tag id; the comparison with the sorted stored ids
                    // relies on the two tag ids being listed in ascending order.
                    Assert.Equal(tagIds.Take(2), asset.AssetTags.Select(at => at.TagId).OrderBy(id => id));
                }
            }
        }

        [Fact]
        public void SavedCoinReadsBackEqual()
        {
            // A bare Attach on a new asset is enough for SaveChanges to insert it.
            var asset = new Asset { Description = "Morgan dollar", Cost = 12.34m, Value = new Money(56.78m), Thumbnail = new Bitmap(48, 32) };
            using (var uow = Context.CreateUnitOfWork())
            {
                uow.Attach(asset);
                uow.SaveChanges();
            }

            using (var uow = Context.CreateUnitOfWork())
            {
                var stored = uow.FindById<Asset>(asset.Id);
                Assert.Equal("Morgan dollar", stored.Description);
                Assert.Equal(12.34m, stored.Cost);
                Assert.Equal(56.78m, stored.Value);
                Assert.Equal(new Money(56.78m), stored.ResolvedValue);
                // Only the thumbnail's size is compared, not its pixels.
                Assert.Equal(new Size(48, 32), stored.Thumbnail.Size);
            }
        }

        /// <summary>
        /// Removing the mint sets the coin's MintId to null rather than deleting the coin; removing
        /// the coin deletes its AssetTag rows but keeps the Tag.
        /// </summary>
        [Fact]
        public void DeletingAMintClearsItOnCoinsAndDeletingACoinDeletesItsTagLinks()
        {
            var mint = new Mint { Description = "Carson City" };
            var asset = new Asset { Description = "Morgan dollar" };
            using (var uow = Context.CreateUnitOfWork())
            {
                var tag = new Tag { Description = "Proof" };
                uow.Add(mint);
                uow.Add(tag);
                uow.Add(asset);
                asset.Mint = mint;
                asset.AssetTags.Add(new AssetTag { Tag = tag });
                uow.SaveChanges();
            }

            using (var uow = Context.CreateUnitOfWork())
            {
                Assert.Equal(mint.Id, uow.FindById<Asset>(asset.Id).MintId);
                uow.Remove(uow.FindById<Mint>(mint.Id));
                uow.SaveChanges();
            }
            using (var uow = Context.CreateUnitOfWork())
            {
                var stored = uow.FindById<Asset>(asset.Id);
                Assert.Null(stored.MintId);
                Assert.Equal(1, stored.AssetTags.Count);
                uow.Remove(stored);
                uow.SaveChanges();
            }

            // SQLite returns COUNT(*) as a 64-bit integer, hence 0L and 1L.
            Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM AssetTag"));
            Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM Tag"));
        }

        [Fact]
        public void CoinWithoutDescriptionIsInvalidAndErrorNamesTheField()
        {
            // The empty description breaks the presence rule, and 51 characters is more than
            // Variety allows.
            var asset = new Asset { Description = "", Variety = new string('x', 51) };

            Assert.False(asset.IsValid);
            Assert.Contains("Description is required", asset.Error);
            Assert.Contains("Variety", asset.Error);

            asset.Description = "Morgan dollar";
            asset.Variety = "VAM 1";
            Assert.True(asset.IsValid);
            // Error is the empty string, not null, once every rule passes.
            Assert.Equal("", asset.Error);
        }

        private static object Scalar(string sql)
        {
            // Version=3 selects SQLite format 3 in the connection string.
            using (var connection = new SqliteConnection("Data Source=" + Context.DatabasePath + ";Version=3;"))
            {
                connection.Open();
                using (var command = new SqliteCommand(sql, connection))
                {
                    return command.ExecuteScalar();
                }
            }
        }
    }
}
