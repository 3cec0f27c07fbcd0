using System;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public class IntroducingBrokersSettingsSection : ISettingsSection
    {
        public bool EnableGiveBonus { get; set; }

        public bool EnablePartnerCenter { get; set; }

        public bool EnablePartnerAgreement { get; set; }

        public string PartnerAgreementUrl { get; set; } = "http://";
    }
}
