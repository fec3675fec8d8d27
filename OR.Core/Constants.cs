namespace OR.Core
{
	public static class Constants 
	{
    #region Constants

    // The SQLITE_WILD_CARD constant defines the SQLite wildcard character, '%'.
    public const char SQLiteWildCard = '%';
		// DEFAULT_STYLE specifies the factory-default theme. 
		public const string DefaultStyle = "Office2013 - Dark Gray";

    #endregion
	}
}
