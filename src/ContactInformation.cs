/*
 * Holds the contact phone, fax, web and email text as a settings section. Every field starts null.
 */
using System;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public class ContactInformation : ISettingsSection
    {
        public string ContactPhone { get; set; }

        public string ContactFax { get; set; }

        public string ContactWeb { get; set; }

        public string ContactEmail { get; set; }
    }
}
