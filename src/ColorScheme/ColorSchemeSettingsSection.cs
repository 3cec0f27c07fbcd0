/*
 * Stores the color scheme for the application and the color scheme for charts as two separate
 * values. Both default to Dark.
 */
using System;

namespace Core.GuiSettings.Model.ColorScheme
{
    [Serializable]
    public class ColorSchemeSettingsSection : ISettingsSection
    {
        public ColorSchemeSettingsSection()
        {
            ApplicationTheme = ColorScheme.Dark;
            ChartTheme = ColorScheme.Dark;
        }

        public ColorScheme ApplicationTheme { get; set; }

        public ColorScheme ChartTheme { get; set; }
    }
}
