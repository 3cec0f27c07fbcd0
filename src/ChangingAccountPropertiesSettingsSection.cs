/*
 * Three flags that say which account properties may be changed: currency, leverage and account
 * type. All start false.
 */
using System;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public class ChangingAccountPropertiesSettingsSection : ISettingsSection
    {
        public bool Currency { get; set; }

        public bool Leverage { get; set; }

        public bool AccountType { get; set; }
    }
}
