/*
 * Says whether depth of market is shown for one symbol, and which depth-of-market type to use.
 */
using System;

namespace Core.GuiSettings.Model.MarketWatch
{
    [Serializable]
    public class DepthOfMarketPerSymbol
    {
        public DoMType DepthOfMarketType { get; set; }

        public string Symbol { get; set; }

        public bool Show { get; set; }
    }
}
