/*
 * The user interface culture: a culture name that defaults to "en-US", and a flag, off by default,
 * for detecting the culture automatically.
 */
using System;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public class LanguageSettingsSection : ISettingsSection
    {
        public LanguageSettingsSection()
        {
            CultureName = "en-US";
            AutomaticallyDetectCulture = false;
        }

        public string CultureName { get; set; }

        public bool AutomaticallyDetectCulture { get; set; }
    }
}
