/*
 * An optional extra links menu with a group name and three fixed link slots.
 */
using System;

namespace Core.GuiSettings.Model.Links
{
    [Serializable]
    public class AdditionalLinksMenu
    {
        public AdditionalLinksMenu()
        {
            Link1 = new Link();
            Link2 = new Link();
            Link3 = new Link();
        }

        public bool IsEnabled { get; set; }

        public string GroupName { get; set; }

        public Link Link1 { get; set; }

        public Link Link2 { get; set; }

        public Link Link3 { get; set; }
    }
}
