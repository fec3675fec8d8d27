/*
 * Keeps an in-memory copy of one UltraGrid's display layout so it can be captured and later
 * reapplied to that grid. SaveSettings replaces the copy, and RestoreSettings loads it back into
 * the grid. Dispose releases the stream.
 */
using System;
using System.IO;
using Infragistics.Win.UltraWinGrid;

namespace OR.Core.Views
{
    public class UltraGridSettings : IDisposable
    {
        /// <summary>
        /// Used by both save and load, so the same layout parts are written and read back.
        /// </summary>
        private const PropertyCategories SettingsCategories = (PropertyCategories)44;

        private UltraGrid _ultraGrid;
        private MemoryStream _settingsStream;
        private string _idColumnName;
        private bool _ignoreFirstRestore;
        private bool _isFirstRestore;

        public UltraGridSettings(UltraGrid ultraGrid, string idColumnName = null, bool ignoreFirstRestore = true)
        {
            _ultraGrid = ultraGrid;
            _idColumnName = idColumnName;
            _ignoreFirstRestore = ignoreFirstRestore;
            _isFirstRestore = true;
            _settingsStream = new MemoryStream();
        }

        public void SaveSettings()
        {
            // Truncating drops bytes left over from a longer earlier save.
            _settingsStream.SetLength(0);
            _ultraGrid.DisplayLayout.Save(_settingsStream, SettingsCategories);
        }

        public void RestoreSettings()
        {
            // With the default flag, the first call only clears the flag and loads nothing.
            if (_ignoreFirstRestore && _isFirstRestore)
            {
                _isFirstRestore = false;
                return;
            }

            // Rewind, because saving leaves the position at the end of the data.
            _settingsStream.Position = 0;
            _ultraGrid.DisplayLayout.Load(_settingsStream, SettingsCategories);
        }

        public void Dispose()
        {
            if (_settingsStream != null)
            {
                _settingsStream.Dispose();
                _settingsStream = null;
            }
        }
    }
}
