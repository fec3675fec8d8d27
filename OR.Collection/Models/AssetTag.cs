using Mindscape.LightSpeed;

namespace OR.Collection.Models
{
    /// <summary>
    /// Links a coin to a tag (table AssetTag, no timestamps). Added to Asset.AssetTags it takes
    /// the coin from there; removed from it, it is deleted.
    /// </summary>
    public class AssetTag : Entity
    {
        private int _assetId;
        private int _tagId;

        public int AssetId
        {
            get { return GetKey("AssetId", _assetId).GetValueOrDefault(); }
        }

        public Asset Asset
        {
            get { return GetReference<Asset>("AssetId", _assetId); }
            set { SetReference("AssetId", value); }
        }

        public int TagId
        {
            get { return GetKey("TagId", _tagId).GetValueOrDefault(); }
        }

        public Tag Tag
        {
            get { return GetReference<Tag>("TagId", _tagId); }
            set { SetReference("TagId", value); }
        }
    }
}
