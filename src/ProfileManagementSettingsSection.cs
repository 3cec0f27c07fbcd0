/*
 * Profile management options: switches for the feature and for fluid onboarding, four policy
 * document URLs, and an email for documents.
 */
using System;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public class ProfileManagementSettingsSection : ISettingsSection
    {
        public ProfileManagementSettingsSection()
        {
            UserAgreementUrl = "http://";
            RiskDisclosureUrl = "http://";
            OrderExecutionPolicyUrl = "http://";
            PrivacyAndCookiePolicyUrl = "http://";
        }

        public bool IsEnabled { get; set; }

        public bool IsFluidOnboardingEnabled { get; set; }

        public string UserAgreementUrl { get; set; }

        public string RiskDisclosureUrl { get; set; }

        public string OrderExecutionPolicyUrl { get; set; }

        public string PrivacyAndCookiePolicyUrl { get; set; }

        public string DocsEmail { get; set; }
    }
}
