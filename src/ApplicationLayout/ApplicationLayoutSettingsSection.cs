/*
 * Empty serializable section; the provider test round-trips it as ApplicationLayout.
 */
using System;

namespace Core.GuiSettings.Model.ApplicationLayout
{
    [Serializable]
    public class ApplicationLayoutSettingsSection : ISettingsSection
    {
    }
}
