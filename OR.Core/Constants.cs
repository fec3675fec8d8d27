namespace OR.Core
{
	public static class Constants 
	{
    #region Constants

    // The SQLiteWildCard constant defines the SQLite wildcard character, '%'.
    public const char SQLiteWildCard = '%';
		// DefaultStyle specifies the factory-default theme. 
		public const string DefaultStyle = "Office2013 - Dark Gray";

    #endregion
	}
}
