/*
 * Adds every requested tag to every requested asset inside one unit of work, skipping pairs that
 * are already linked, then stores all new links with one SaveChanges call. Ids that match no row
 * are ignored, because only loaded entities are paired.
 */
using OR.Collection.Models;
using System.Collections.Generic;
using System.Linq;

namespace OR.Collection
{
    internal static class AssetTagHelper
    {
        public static void TagAssets(List<int> assetIds, List<int> tagIds)
        {
            using (var uow = Context.CreateUnitOfWork())
            {
                // Both queries are materialized before the loops, so the nested iteration works on
                // in-memory entities.
                IQueryable<Asset> assetQuery = uow.Assets.Where(a => assetIds.Contains(a.Id)).Distinct();
                var assets = assetQuery.ToList();
                IQueryable<Tag> tagQuery = uow.Tags.Where(t => tagIds.Contains(t.Id)).Distinct();
                var tags = tagQuery.ToList();
                foreach (var asset in assets)
                {
                    foreach (var tag in tags)
                    {
                        var alreadyContains = false;
                        foreach (var assetTag in asset.AssetTags)
                        {
                            // This is a linear scan of the asset's existing links, repeated for
                            // each pair: 2 assets and 3 tags mean up to six scans.
                            if (assetTag.AssetId == asset.Id && assetTag.TagId == tag.Id)
                            {
                                alreadyContains = true;
                                break;
                            }
                        }
                        if (!alreadyContains)
                        {
                            asset.AssetTags.Add(new AssetTag
                            {
                                Tag = tag
                            });
                        }
                    }
                }
                uow.SaveChanges();
            }
        }
    }
}
