/*
 * Serializable settings section that holds one obsolete flag for a change-password tab.
 */
using System;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public class ChangePasswordSettingsSection : ISettingsSection
    {
        [Obsolete("Always false")]
        public bool ShowChangePasswordTab { get; set; }
    }
}
