using System.Globalization;

namespace OR.Core {
  /// <summary>
  /// An amount in the current culture's currency; equal amounts are equal values.
  /// </summary>
  public class Money : ValueObject<Money> {
    public Money(decimal amount) {
      Amount = amount;
    }
    public decimal Amount { get; private set; }
    /// <summary>
    /// Currency format of the current culture, e.g. "$1,234.50".
    /// </summary>
    public override string ToString() {
      return Amount.ToString("C", CultureInfo.CurrentCulture);
    }
    // Lets an amount go where a plain decimal is kept, e.g. Asset.Cost = new Money(...).
    public static implicit operator decimal(Money money) {
      return money.Amount;
    }
  }
}
