/*
 * The list of leverage values users may choose from. It defaults to ten values, in descending
 * order from 500 to 1.
 */
using System;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public class LeveragesSettingsSection : ISettingsSection
    {
        public LeveragesSettingsSection()
        {
            AllowedLeverages = new[] { 500, 200, 100, 75, 50, 20, 10, 5, 2, 1 };
        }

        public int[] AllowedLeverages { get; set; }
    }
}
