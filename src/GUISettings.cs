/*
 * Collects every GUI settings section into one serializable object whose Type is always
 * GuiSettingsType.Gui. The constructor gives each section a default instance so the object can be
 * read without null checks, except for the demo and live deposit-currency sections, which start as
 * null. Format records the data layout number, and ImmutableSimplifiedBrokerName starts null. Each
 * section is a plain property bag, so callers can edit a section or replace it outright.
 */
using System;
using Core.GuiSettings.Model.AccountCreation;
using Core.GuiSettings.Model.ApplicationLayout;
using Core.GuiSettings.Model.ChartSettings;
using Core.GuiSettings.Model.ColorScheme;
using Core.GuiSettings.Model.CTID;
using Core.GuiSettings.Model.FundsManagement;
using Core.GuiSettings.Model.Links;
using Core.GuiSettings.Model.MarketWatch;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public class GUISettings : IGuiSettings
    {
        /// <summary>
        /// The layout number that the constructor assigns to Format.
        /// </summary>
        public const int SupportedFormat = 1;

        public GUISettings()
        {
            CreateDemoAccount = new CreateDemoAccountSettingsSection();
            CreateLiveAccount = new CreateLiveAccountSettingsSection();
            Charts = new ChartsSettingsSection();
            FundsManagement = new FundsManagementSettingsSection();
            UserTimeOffset = new UserTimeOffsetSettingsSection();
            ColorScheme = new ColorSchemeSettingsSection();
            ApplicationLayout = new ApplicationLayoutSettingsSection();
            StartupActions = new StartupActionsSettingsSection();
            CTID = new CTIDSettingsSection();
            MarketWatch = new MarketWatchSettingsSection();
            AdditionalTabInTradeWatch = new AdditionalTabInTradeWatchSettingsSection();
            Links = new LinksSettingsSection();
            Leverages = new LeveragesSettingsSection();
            Language = new LanguageSettingsSection();
            ProfileManagement = new ProfileManagementSettingsSection();
            IntroducingBrokers = new IntroducingBrokersSettingsSection();
            // A new object always starts at the supported layout number; only a later assignment
            // can give it another value.
            Format = SupportedFormat;
            ChangingAccountProperties = new ChangingAccountPropertiesSettingsSection();
            Jurisdiction = new JurisdictionSection();
            PopularMarketsPerCountry = new PopularMarketsPerCountrySettingsSection();
            ContactInformation = new ContactInformation();
            // Explicitly null, unlike every other section here, so any reader of these two
            // properties has to handle null.
            DemoDepositCurrenciesSettingsSection = null;
            LiveDepositCurrenciesSettingsSection = null;
            BrokerOAuth = new BrokerOAuthSettingsSection();
        }

        /// <summary>
        /// The stored layout number, which can differ from SupportedFormat if a different value is
        /// assigned.
        /// </summary>
        public int Format { get; set; }

        public string ImmutableSimplifiedBrokerName { get; set; }

        public DemoDepositCurrenciesSettingsSection DemoDepositCurrenciesSettingsSection { get; set; }

        public LiveDepositCurrenciesSettingsSection LiveDepositCurrenciesSettingsSection { get; set; }

        public PopularMarketsPerCountrySettingsSection PopularMarketsPerCountry { get; set; }

        public JurisdictionSection Jurisdiction { get; set; }

        public CreateDemoAccountSettingsSection CreateDemoAccount { get; set; }

        public CreateLiveAccountSettingsSection CreateLiveAccount { get; set; }

        public ChartsSettingsSection Charts { get; set; }

        public FundsManagementSettingsSection FundsManagement { get; set; }

        public UserTimeOffsetSettingsSection UserTimeOffset { get; set; }

        public ColorSchemeSettingsSection ColorScheme { get; set; }

        public ApplicationLayoutSettingsSection ApplicationLayout { get; set; }

        public StartupActionsSettingsSection StartupActions { get; set; }

        public CTIDSettingsSection CTID { get; set; }

        public MarketWatchSettingsSection MarketWatch { get; set; }

        public AdditionalTabInTradeWatchSettingsSection AdditionalTabInTradeWatch { get; set; }

        public LinksSettingsSection Links { get; set; }

        public LeveragesSettingsSection Leverages { get; set; }

        public LanguageSettingsSection Language { get; set; }

        public ProfileManagementSettingsSection ProfileManagement { get; set; }

        public IntroducingBrokersSettingsSection IntroducingBrokers { get; set; }

        public ChangingAccountPropertiesSettingsSection ChangingAccountProperties { get; set; }

        public BrokerOAuthSettingsSection BrokerOAuth { get; set; }

        /// <summary>
        /// Computed on each read and has no setter, so it is never assigned along with the other
        /// settings.
        /// </summary>
        public GuiSettingsType Type => GuiSettingsType.Gui;

        public ContactInformation ContactInformation { get; set; }
    }
}
