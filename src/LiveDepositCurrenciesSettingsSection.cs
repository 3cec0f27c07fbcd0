/*
 * The deposit-currency settings for live accounts, taken unchanged from the shared base.
 */
using System;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public class LiveDepositCurrenciesSettingsSection : DepositCurrenciesSettingsSectionBase
    {
    }
}
