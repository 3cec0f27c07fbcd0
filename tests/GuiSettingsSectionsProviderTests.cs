/*
 * Checks that the sections provider returns every section it has a property for, with its values
 * intact. It also checks the two failures of GetSection: a type with no property throws
 * ArgumentOutOfRangeException. A mapped type whose bytes were never set throws
 * InvalidOperationException.
 */
using System;
using Core.GuiSettings.Model;
using Core.GuiSettings.Model.ColorScheme;
using Core.GuiSettings.Model.Links;
using Core.GuiSettings.Model.MarketWatch;
using Xunit;

namespace Core.GuiSettings.Tests
{
    public class GuiSettingsSectionsProviderTests
    {
        [Fact]
        public void GetSection_ReturnsEveryMappedSectionWithItsValues()
        {
            // Non-default values go into several sections, so a property wired to the wrong
            // section type shows up in the spot checks below.
            var settings = new GUISettings();
            settings.Language.CultureName = "de-DE";
            settings.Leverages.AllowedLeverages = new[] { 30, 10 };
            settings.Links.AdditionalLinksMenu.Link2.Url = "https://example.org/help";
            settings.IntroducingBrokers.EnablePartnerCenter = true;
            settings.UserTimeOffset.OffsetInMinutes = -90;
            settings.Jurisdiction.Id = 7;
            settings.ColorScheme.ChartTheme = ColorScheme.Light;
            settings.FundsManagement.RequestWithdrawal.Url = "https://example.org/withdraw";

            var serializer = new GuiSettingsSectionSerializer();
            // Unlike the example program, the provider here uses the constructor without a
            // serializer argument and still has to read the sections.
            var provider = new GuiSettingsSectionsProvider
            {
                CreateDemoAccount = serializer.Serialize(settings.CreateDemoAccount),
                CreateLiveAccount = serializer.Serialize(settings.CreateLiveAccount),
                Charts = serializer.Serialize(settings.Charts),
                FundsManagement = serializer.Serialize(settings.FundsManagement),
                UserTimeOffset = serializer.Serialize(settings.UserTimeOffset),
                ColorScheme = serializer.Serialize(settings.ColorScheme),
                ApplicationLayout = serializer.Serialize(settings.ApplicationLayout),
                StartupActions = serializer.Serialize(settings.StartupActions),
                CTID = serializer.Serialize(settings.CTID),
                MarketWatch = serializer.Serialize(settings.MarketWatch),
                AdditionalTabInTradeWatch = serializer.Serialize(settings.AdditionalTabInTradeWatch),
                Links = serializer.Serialize(settings.Links),
                Leverages = serializer.Serialize(settings.Leverages),
                Language = serializer.Serialize(settings.Language),
                ProfileManagement = serializer.Serialize(settings.ProfileManagement),
                Partners = serializer.Serialize(settings.IntroducingBrokers),
                ChangingAccountProperties = serializer.Serialize(settings.ChangingAccountProperties),
                Jurisdiction = serializer.Serialize(settings.Jurisdiction),
                PopularMarketsPerCountry = serializer.Serialize(settings.PopularMarketsPerCountry),
            };

            // The same sections as the initializer above, so each one is compared with what the
            // provider gives back for its type.
            ISettingsSection[] sections =
            {
                settings.CreateDemoAccount, settings.CreateLiveAccount, settings.Charts, settings.FundsManagement,
                settings.UserTimeOffset, settings.ColorScheme, settings.ApplicationLayout, settings.StartupActions,
                settings.CTID, settings.MarketWatch, settings.AdditionalTabInTradeWatch, settings.Links,
                settings.Leverages, settings.Language, settings.ProfileManagement, settings.IntroducingBrokers,
                settings.ChangingAccountProperties, settings.Jurisdiction, settings.PopularMarketsPerCountry,
            };
            foreach (var section in sections)
            {
                // The type test catches a property wired to another section type.
                var read = provider.GetSection(section.GetType());
                Assert.IsType(section.GetType(), read);
                // Sections are compared by their reserialized bytes, so every field counts without
                // relying on how the sections define equality.
                Assert.Equal(serializer.Serialize(section), serializer.Serialize(read));
            }

            // Spot checks show that the values set above came back, not just a default instance of
            // the right type.
            Assert.Equal("de-DE", ((LanguageSettingsSection)provider.GetSection(typeof(LanguageSettingsSection))).CultureName);
            Assert.Equal(new[] { 30, 10 }, ((LeveragesSettingsSection)provider.GetSection(typeof(LeveragesSettingsSection))).AllowedLeverages);
            Assert.Equal("https://example.org/help", ((LinksSettingsSection)provider.GetSection(typeof(LinksSettingsSection))).AdditionalLinksMenu.Link2.Url);
            Assert.True(((IntroducingBrokersSettingsSection)provider.GetSection(typeof(IntroducingBrokersSettingsSection))).EnablePartnerCenter);
            Assert.Equal(ColorScheme.Light, ((ColorSchemeSettingsSection)provider.GetSection(typeof(ColorSchemeSettingsSection))).ChartTheme);
        }

        [Fact]
        public void GetSection_UnmappedType_Throws()
        {
            // A new provider has no bytes set for any section.
            var provider = new GuiSettingsSectionsProvider();

            // The provider has no property for the broker OAuth section, so asking for it is out
            // of range.
            Assert.Throws<ArgumentOutOfRangeException>(() => provider.GetSection(typeof(BrokerOAuthSettingsSection)));
        }

        [Fact]
        public void GetSection_MappedSectionWithoutBytes_ThrowsWithSectionType()
        {
            var provider = new GuiSettingsSectionsProvider();

            // Market watch is a mapped type, but its bytes were never set, so this fails with a
            // different exception than an unmapped type.
            var exception = Assert.Throws<InvalidOperationException>(() => provider.GetSection(typeof(MarketWatchSettingsSection)));

            // The exception carries the requested type under the sectionType key in Data.
            Assert.Equal(typeof(MarketWatchSettingsSection), exception.Data["sectionType"]);
        }
    }
}
