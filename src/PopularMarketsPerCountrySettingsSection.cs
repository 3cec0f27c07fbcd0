/*
 * Popular-market lists chosen by country: several sets, each tied to country codes, and a default
 * ordered symbol list. Both start as empty arrays.
 */
using System;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public class PopularMarketsPerCountrySettingsSection : ISettingsSection
    {
        public PopularMarketsPerCountrySettingsSection()
        {
            Sets = new PopularMarketsSet[0];
            DefaultOrderedSymbolNames = new string[0];
        }

        public PopularMarketsSet[] Sets { get; set; }

        public string[] DefaultOrderedSymbolNames { get; set; }
    }
}
