/*
 * Groups the extra help menu and the extra links menu, creating both in the constructor so neither
 * starts null.
 */
using System;

namespace Core.GuiSettings.Model.Links
{
    [Serializable]
    public class LinksSettingsSection : ISettingsSection
    {
        public LinksSettingsSection()
        {
            AdditionalHelpMenu = new AdditionalHelpMenu();
            AdditionalLinksMenu = new AdditionalLinksMenu();
        }

        public AdditionalHelpMenu AdditionalHelpMenu { get; set; }

        public AdditionalLinksMenu AdditionalLinksMenu { get; set; }
    }
}
