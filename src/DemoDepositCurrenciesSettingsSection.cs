/*
 * The deposit-currency settings for demo accounts, taken unchanged from the shared base.
 */
using System;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public class DemoDepositCurrenciesSettingsSection : DepositCurrenciesSettingsSectionBase
    {
    }
}
