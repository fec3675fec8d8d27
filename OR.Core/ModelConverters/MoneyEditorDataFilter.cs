using System;
using Infragistics.Win;

namespace OR.Core.ModelConverters
{
  // The `MoneyEditorDataFilter` class defines a converter from `Amount` to `Money` and back.
  public class MoneyEditorDataFilter : IEditorDataFilter
  {
    #region Methods

    // CONVERT
    // The `Convert` method converts `Money` amount to string for display in an editor control
    // and back.
    public object Convert(EditorDataFilterConvertArgs conversionArgs)
    {
      // Directions not listed, and values that fail their check, fall through to return the value
      // unchanged with Handled left false.
      switch (conversionArgs.Direction)
      {
        case ConversionDirection.DisplayToEditor:
          {
            decimal amount;
            // Currency style with the current culture accepts symbols and group separators as
            // typed, so "1,234.50" parses only where the comma is the group separator.
            if (decimal.TryParse(conversionArgs.Value as string, System.Globalization.NumberStyles.Currency, System.Globalization.CultureInfo.CurrentCulture, out amount))
            {
              conversionArgs.Handled = true;
              conversionArgs.IsValid = true;

              // The value goes through Money before its Amount is taken, so any rule Money applies
              // to amounts also applies to typed input.
              return new Money(amount).Amount;
            }
            break;
          }
        case ConversionDirection.EditorToDisplay:
          {
            // The editor holds a Money loaded from the owner, or a decimal typed by the user.
            if (conversionArgs.Value is decimal || conversionArgs.Value is Money)
            {
              conversionArgs.Handled = true;
              conversionArgs.IsValid = true;

              // Display text comes from Money.ToString, so display formatting is changed there,
              // not here.
              return (conversionArgs.Value as Money ?? new Money((decimal)conversionArgs.Value)).ToString();
            }
            break;
          }
        case ConversionDirection.OwnerToEditor:
          {
            if (conversionArgs.Value is decimal)
            {
              conversionArgs.Handled = true;
              conversionArgs.IsValid = true;
              // The editor holds a Money object while the owner holds a plain decimal;
              // EditorToOwner unwraps it again.
              return new Money((decimal)conversionArgs.Value);
            }
            break;
          }
        case ConversionDirection.EditorToOwner:
          {
            // If the `Value` is of type `Money`...
            if (conversionArgs.Value is Money)
            {
              conversionArgs.Handled = true;
              conversionArgs.IsValid = true;

              // ... return the `Amount` property.
              return ((Money)conversionArgs.Value).Amount;
            }
            break;
          }
      }

      return conversionArgs.Value;
    }

    #endregion
  }
}
