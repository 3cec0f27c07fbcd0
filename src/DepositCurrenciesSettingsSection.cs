/*
 * Serializable settings section for deposit currencies. The constructor fills an allowed list of
 * five currency codes, two empty per-country rule maps and a default currency. Callers can replace
 * any of these through the setters.
 */
using System;
using System.Collections.Generic;

namespace Core.GuiSettings.Model
{
    [Serializable]
    [Obsolete("Use DemoDepositCurrenciesSettingsSection or LiveDepositCurrenciesSettingsSection instead of")]
    public class DepositCurrenciesSettingsSection : ISettingsSection
    {
        public DepositCurrenciesSettingsSection()
        {
            AllowedDepositCurrencies = new[]
            {
                "EUR",
                "USD",
                "CHF",
                "GBP",
                "JPY",
            };
            // The maps start empty rather than null, so readers can query them without a null
            // check unless a setter later assigns null.
            CurrencyPerCountryRules = new Dictionary<string, string>();
            CurrencyPerCountryIsoRules = new Dictionary<string, string>();
            // The default is one of the allowed codes set above. Nothing here keeps the two in
            // step if either is replaced.
            DefaultDepositCurrency = "EUR";
        }

        public Dictionary<string, string> CurrencyPerCountryIsoRules { get; set; }

        public string[] AllowedDepositCurrencies { get; set; }
        public Dictionary<string, string> CurrencyPerCountryRules { get; set; }
        public string DefaultDepositCurrency { get; set; }
    }
}
