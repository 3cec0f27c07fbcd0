/*
 * Holds the settings for one extra tab in the trade watch area: an on/off flag, a title, icon
 * bytes, and separate content URLs for the dark and light appearance.
 */
using System;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public class AdditionalTabInTradeWatchSettingsSection : ISettingsSection
    {
        public AdditionalTabInTradeWatchSettingsSection()
        {
            IsActive = false;
            // Icon starts as an empty array rather than null, while Title is left null.
            Icon = new byte[0];
            DarkContentUrl = "http://";
            LightContentUrl = "http://";
        }

        public bool IsActive { get; set; }

        public string Title { get; set; }

        public byte[] Icon { get; set; }

        public string DarkContentUrl { get; set; }

        public string LightContentUrl { get; set; }
    }
}
