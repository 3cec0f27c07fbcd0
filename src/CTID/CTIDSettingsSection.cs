/*
 * Holds the settings for the first account created through CTID: how it is created, the demo and
 * live creation URLs, and whether the deposit currency is picked from GeoIP.
 */
using System;

namespace Core.GuiSettings.Model.CTID
{
    [Serializable]
    public class CTIDSettingsSection : ISettingsSection
    {
        public bool SelectDepositCurrencyBasedOnGeoIP { get; set; }

        public FirstAccountCreationMethod FirstAccountCreationMethod { get; set; }

        public string CreateFirstDemoAccountUrl { get; set; }

        public string CreateFirstLiveAccountUrl { get; set; }
    }
}
