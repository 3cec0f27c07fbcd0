/*
 * Keeps each GUI settings section as a serialized byte array and turns one into a section object
 * on request. GetSection uses the static _map to find the byte property that belongs to a section
 * type, then passes those bytes to the injected serializer, which is GuiSettingsSectionSerializer
 * by default. The byte properties and Info have to be set by whoever fills the provider. Each call
 * deserializes afresh, so repeated calls return separate objects.
 */
using System;
using System.Collections.Generic;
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
    public class GuiSettingsSectionsProvider : IGuiSettingsSectionsProvider
    {
        public const int SupportedFormat1 = 1;

        private readonly IGuiSettingsSectionSerializer _sectionSerializer;

        /// <summary>
        /// A lookup from section type to a getter on a provider instance. It is keyed by exact
        /// Type, so a subclass of a listed section is not found. Adding a section needs both a byte
        /// property and an entry here; otherwise GetSection throws.
        /// IntroducingBrokersSettingsSection reads from Partners, a property whose name does not
        /// come from its section's type name.
        /// </summary>
        private static readonly Dictionary<Type, Func<GuiSettingsSectionsProvider, byte[]>> _map
            = new Dictionary<Type, Func<GuiSettingsSectionsProvider, byte[]>>
            {
                { typeof(CreateDemoAccountSettingsSection), provider => provider.CreateDemoAccount },
                { typeof(CreateLiveAccountSettingsSection), provider => provider.CreateLiveAccount },
                { typeof(ChartsSettingsSection), provider => provider.Charts },
                { typeof(FundsManagementSettingsSection), provider => provider.FundsManagement },
                { typeof(UserTimeOffsetSettingsSection), provider => provider.UserTimeOffset },
                { typeof(ColorSchemeSettingsSection), provider => provider.ColorScheme },
                { typeof(ApplicationLayoutSettingsSection), provider => provider.ApplicationLayout },
                { typeof(StartupActionsSettingsSection), provider => provider.StartupActions },
                { typeof(CTIDSettingsSection), provider => provider.CTID },
                { typeof(MarketWatchSettingsSection), provider => provider.MarketWatch },
                { typeof(AdditionalTabInTradeWatchSettingsSection), provider => provider.AdditionalTabInTradeWatch },
                { typeof(LinksSettingsSection), provider => provider.Links },
                { typeof(LeveragesSettingsSection), provider => provider.Leverages },
                { typeof(LanguageSettingsSection), provider => provider.Language },
                { typeof(ProfileManagementSettingsSection), provider => provider.ProfileManagement },
                { typeof(IntroducingBrokersSettingsSection), provider => provider.Partners },
                { typeof(ChangingAccountPropertiesSettingsSection), provider => provider.ChangingAccountProperties },
                { typeof(JurisdictionSection), provider =>  provider.Jurisdiction },
                { typeof(PopularMarketsPerCountrySettingsSection), provider =>  provider.PopularMarketsPerCountry }
            };

        /// <summary>
        /// Uses the default binary serializer, together with its type-checking binder.
        /// </summary>
        public GuiSettingsSectionsProvider()
        : this(new GuiSettingsSectionSerializer())
        {
        }

        public GuiSettingsSectionsProvider(IGuiSettingsSectionSerializer sectionSerializer)
        {
            _sectionSerializer = sectionSerializer;
        }

        public byte[] CreateDemoAccount { get; set; }

        public byte[] CreateLiveAccount { get; set; }

        public byte[] Charts { get; set; }

        public byte[] FundsManagement { get; set; }

        public byte[] UserTimeOffset { get; set; }

        public byte[] ColorScheme { get; set; }

        public byte[] ApplicationLayout { get; set; }

        public byte[] StartupActions { get; set; }

        public byte[] CTID { get; set; }

        public byte[] MarketWatch { get; set; }

        public byte[] AdditionalTabInTradeWatch { get; set; }

        public byte[] Links { get; set; }

        public byte[] FooterLinks { get; set; }

        public byte[] Leverages { get; set; }

        public byte[] Language { get; set; }

        public byte[] ProfileManagement { get; set; }

        public byte[] Partners { get; set; }

        public byte[] ChangingAccountProperties { get; set; }

        public byte[] Jurisdiction { get; set; }

        public byte[] PopularMarketsPerCountry { get; set; }

        /// <summary>
        /// Metadata about the stored settings; GetSection does not read it.
        /// </summary>
        public GUISettingsInfo Info { get; set; }

        /// <summary>
        /// For example, GetSection(typeof(LanguageSettingsSection)) picks the Language getter and
        /// reads this.Language; if that is not null, it returns the deserialized section, which the
        /// caller then casts.
        /// </summary>
        public ISettingsSection GetSection(Type sectionType)
        {
            // Types that are not listed fail here, before any bytes are read.
            if (!_map.TryGetValue(sectionType, out var bytesFunc))
            {
                throw new ArgumentOutOfRangeException($"Section \"{sectionType.Name}\" is not found");
            }

            // If the section's bytes are null, this throws InvalidOperationException with the
            // requested type stored under Data["sectionType"], so the missing section can be
            // identified; an empty array goes on to the serializer.
            return _sectionSerializer.Deserialize(bytesFunc(this) ?? throw new InvalidOperationException("Section is null")
            {
                Data =
                {
                    ["sectionType"] = sectionType,
                },
            });
        }
    }
}
