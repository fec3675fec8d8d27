namespace OR.Core.Views
{
    using System.Collections.Generic;
    using Infragistics.Win.UltraWinGrid;

    /// <summary>
    /// Grid summary that totals a column of Money values; empty (null) cells count as nothing.
    /// The total is a Money, so the footer shows it in the currency format.
    /// </summary>
    public sealed class MoneySummaryCalculator : ICustomSummaryCalculator
    {
        public object Calculate(UltraGridColumn column, IEnumerable<UltraGridRow> rows)
        {
            decimal total = 0;
            foreach (UltraGridRow row in rows)
            {
                var money = row.Cells[column.Key].Value as Money;
                if (money != null)
                    total += money.Amount;
            }
            return new Money(total);
        }
    }
}
