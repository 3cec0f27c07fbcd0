/*
 * One country group's ordered symbol list. Both arrays start empty rather than null.
 */
using System;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public class PopularMarketsSet
    {
        public string[] CountriesAlpha2Codes { get; set; } = new string[0];

        public string[] OrderedSymbolNames { get; set; } = new string[0];
    }
}
