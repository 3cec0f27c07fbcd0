/*
 * Empty serializable section; the provider test round-trips it under Charts.
 */
using System;

namespace Core.GuiSettings.Model.ChartSettings
{
    [Serializable]
    public class ChartsSettingsSection : ISettingsSection
    {
    }
}
