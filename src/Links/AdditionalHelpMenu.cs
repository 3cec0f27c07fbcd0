/*
 * An optional extra help menu entry: an enable flag, a display name and a URL, all unset by
 * default.
 */
using System;

namespace Core.GuiSettings.Model.Links
{
    [Serializable]
    public class AdditionalHelpMenu
    {
        public bool IsEnabled { get; set; }

        public string HelpName { get; set; }

        public string HelpUrl { get; set; }
    }
}
