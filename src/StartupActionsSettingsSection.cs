/*
 * Actions taken on application startup: optionally open a web page at StartupUrl, and decide
 * whether to show the introduction video, the what's-new view and one-click trading.
 */
using System;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public class StartupActionsSettingsSection : ISettingsSection
    {
        public StartupActionsSettingsSection()
        {
            // OpenWebpageOnStartup is not set here, so it starts false, while the three show flags
            // start true.
            StartupUrl = "http://";
            ShowCTraderIntroductionVideo = true;
            ShowWhatNewOnStartup = true;
            ShowOneClickTradingOnFirstTrader = true;
        }

        public bool OpenWebpageOnStartup { get; set; }

        public string StartupUrl { get; set; }

        public bool ShowCTraderIntroductionVideo { get; set; }

        public bool ShowWhatNewOnStartup { get; set; }

        public bool ShowOneClickTradingOnFirstTrader { get; set; }
    }
}
