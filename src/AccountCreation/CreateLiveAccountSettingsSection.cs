/*
 * Empty serializable section; the provider test round-trips it as CreateLiveAccount.
 */
using System;

namespace Core.GuiSettings.Model.AccountCreation
{
    [Serializable]
    public class CreateLiveAccountSettingsSection : ISettingsSection
    {
    }
}
