using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using OR.Collection.Models;
using OR.Core;
using OR.Core.Views;

namespace OR.Collection.Views
{
    /// <summary>
    /// Fills the coin grid of a main window (MainView or AppMainWindow).
    /// </summary>
    internal static class ContentHelper
    {
        /// <summary>
        /// With a search text, shows the coins whose description contains it, whatever is
        /// checked. Otherwise shows the coins carrying any checked tag, plus the coins without
        /// tags when the untagged item is checked. The rows are copied out, so the unit of work
        /// may be disposed afterwards.
        /// </summary>
        public static void RefreshContent(UltraGrid grid, UltraListView tagList, string untaggedKey, UltraGridSettings gridSettings, DataModelUnitOfWork work, string searchText)
        {
            var assets = work.Assets.ToList().AsEnumerable();
            if (!string.IsNullOrEmpty(searchText))
            {
                // Matches as SQLite's LIKE '%text%' does: any part of the description, ignoring
                // case, with a typed wild card standing for any run of characters.
                var pattern = string.Join(".*", searchText.Split(Constants.SQLiteWildCard).Select(Regex.Escape));
                assets = assets.Where(a => Regex.IsMatch(a.Description ?? string.Empty, pattern, RegexOptions.IgnoreCase));
            }
            else
            {
                var checkedKeys = tagList.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Key).ToList();
                assets = assets.Where(a => a.AssetTags.Count == 0
                    ? checkedKeys.Contains(untaggedKey)
                    : a.AssetTags.Any(t => checkedKeys.Contains(t.TagId.ToString())));
            }

            // The user's column layout is kept across the rebind; the first restore is skipped,
            // as nothing was laid out before it.
            gridSettings.SaveSettings();
            // InitializeLayout reads these lists while the grid binds, so they go on first.
            var layout = grid.DisplayLayout;
            var valueList = layout.ValueLists.Add("Mints");
            foreach (var mint in work.Mints.ToList())
            {
                valueList.ValueListItems.Add(mint.Id, mint.Description);
            }
            valueList = layout.ValueLists.Add("Denominations");
            foreach (var denomination in work.Denominations.ToList())
            {
                valueList.ValueListItems.Add(denomination.Id, denomination.Description);
            }
            valueList = layout.ValueLists.Add("Grades");
            foreach (var grade in work.Grades.ToList())
            {
                valueList.ValueListItems.Add(grade.Id, grade.Description);
            }
            grid.DataSource = assets
                .OrderBy(a => a.Description)
                .Select(a => new { a.Id, a.Thumbnail, a.Year, a.MintId, a.DenominationId, a.GradeId, a.ResolvedValue, a.Variety, a.Description })
                .ToList();
            gridSettings.RestoreSettings();
        }
    }
}
