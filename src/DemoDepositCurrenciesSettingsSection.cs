using System;
using Core.GuiSettings.Model;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public class DemoDepositCurrenciesSettingsSection : DepositCurrenciesSettingsSectionBase
    {
    }
}
