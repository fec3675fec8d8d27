namespace OR.Core.Design
{
	/// <summary>
	/// These values are designer category names that group properties and events in the property
	/// grid, prefixed to keep them apart from the standard categories.
	/// </summary>
	public static class DesignerCategory 
	{
    #region Constants

    // APPEARANCE
    // The `Appearance` constant defines the category string.
    public const string Appearance = "OrAppearance";

    // BEHAVIOR
    // The `Behavior` constant defines the category string.
    public const string Behavior = "OrBehavior";

    // DATA
    // The `Data` constant defines the category string.
    public const string Data = "OrData";

    // EVENT
    // The `Event` constant defines the category string.
    public const string Event = "OrEvent";

    // MISC
    // The `Miscellaneous` constant defines the category string.
    public const string Miscellaneous = "OrMiscellaneous";

    #endregion
	}
}
