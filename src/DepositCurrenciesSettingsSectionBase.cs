/*
 * The shared base for the demo and live deposit-currency sections. It holds the allowed currency
 * codes, a default currency and a map of per-country currency rules. The two subclasses add
 * nothing, so they differ only by type.
 */
using System;
using System.Collections.Generic;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public abstract class DepositCurrenciesSettingsSectionBase : ISettingsSection
    {
        protected DepositCurrenciesSettingsSectionBase()
        {
            // Defaults to five allowed currencies with EUR as the default, and an empty, non-null
            // rules map.
            AllowedDepositCurrencies = new[] { "EUR", "USD", "CHF", "GBP", "JPY" };
            CurrencyPerCountryIsoRules = new Dictionary<string, string>();
            DefaultDepositCurrency = "EUR";
        }

        public Dictionary<string, string> CurrencyPerCountryIsoRules { get; set; }

        public string[] AllowedDepositCurrencies { get; set; }

        public string DefaultDepositCurrency { get; set; }
    }
}
