/*
 * One chart entry that adds a symbol, a time frame and an id to the members inherited from
 * ChartSettingsBase.
 */
using System;

namespace Core.GuiSettings.Model.ChartSettings
{
    [Serializable]
    public class ChartSettings : ChartSettingsBase
    {
        public string Symbol { get; set; }

        public GuiSettingsTimeFrame TimeFrame { get; set; }

        public string Id { get; set; }
    }
}
