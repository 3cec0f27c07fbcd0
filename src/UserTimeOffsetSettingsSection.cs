/*
 * The user's time offset, stored in whole minutes; it defaults to 0.
 */
using System;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public class UserTimeOffsetSettingsSection : ISettingsSection
    {
        public int OffsetInMinutes { get; set; }
    }
}
