/*
 * Market watch display options. Showing the daily change and showing info on mouse over both
 * default to on.
 */
using System;

namespace Core.GuiSettings.Model.MarketWatch
{
    [Serializable]
    public class MarketWatchSettingsSection : ISettingsSection
    {
        public MarketWatchSettingsSection()
        {
            ShowDailyChange = true;
            ShowInfoOnMouseOver = true;
        }

        public bool ShowDailyChange { get; set; }

        public bool ShowInfoOnMouseOver { get; set; }
    }
}
