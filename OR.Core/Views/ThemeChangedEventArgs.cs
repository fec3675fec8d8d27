/*
 * Carries the name of the newly selected theme to handlers of a theme-change event.
 */
using System;

namespace OR.Core.Views
{
    public class ThemeChangedEventArgs : EventArgs
    {

        public string NewTheme { get; private set; }

        public ThemeChangedEventArgs(string newTheme)
        {
            NewTheme = newTheme;
        }
    }
}
