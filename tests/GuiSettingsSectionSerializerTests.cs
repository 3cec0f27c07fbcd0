/*
 * Checks the section serializer in three ways. The first is byte round trips of arrays,
 * dictionaries, enums and byte arrays. The second is reading data written under the type names of
 * an older assembly. The third is refusing data whose types fall outside the settings model. Write
 * serializes with BinaryFormatter and a custom binder, so the bytes carry whatever type names the
 * binder gives. Deserialize then has to map those names back or reject them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Core.GuiSettings.Model;
using Core.GuiSettings.Model.AccountCreation;
using Core.GuiSettings.Model.FundsManagement;
using Xunit;

namespace Core.GuiSettings.Tests
{
    public class GuiSettingsSectionSerializerTests
    {
        /// <summary>
        /// Each xUnit test gets a fresh instance of this class, so the serializer is not shared
        /// between tests.
        /// </summary>
        private readonly GuiSettingsSectionSerializer _serializer = new GuiSettingsSectionSerializer();

        [Fact]
        public void SerializeThenDeserialize_KeepsArraysDictionaryEnumsAndBytes()
        {
            var currencies = new LiveDepositCurrenciesSettingsSection { AllowedDepositCurrencies = new[] { "USD", "AUD" }, DefaultDepositCurrency = "AUD" };
            // The dictionary is filled after construction, so the section is expected to create it
            // itself.
            currencies.CurrencyPerCountryIsoRules["AU"] = "AUD";
            var oauth = new BrokerOAuthSettingsSection { FirstAccountType = EnvironmentType.Demo, AdditionalDemoAccountCreationMethod = AccountCreationMethod.InApp, InAppDemoAccountDefaultGroupId = 42 };
            // The byte 255 covers the top of the byte range.
            var tab = new AdditionalTabInTradeWatchSettingsSection { Title = "News", Icon = new byte[] { 1, 2, 255 } };

            // Uses the byte-array overloads on both sides; the result is the base interface and is
            // cast back.
            var readCurrencies = (LiveDepositCurrenciesSettingsSection)_serializer.Deserialize(_serializer.Serialize(currencies));
            var readOAuth = (BrokerOAuthSettingsSection)_serializer.Deserialize(_serializer.Serialize(oauth));
            var readTab = (AdditionalTabInTradeWatchSettingsSection)_serializer.Deserialize(_serializer.Serialize(tab));

            Assert.Equal(new[] { "USD", "AUD" }, readCurrencies.AllowedDepositCurrencies);
            Assert.Equal("AUD", readCurrencies.DefaultDepositCurrency);
            Assert.Equal(new Dictionary<string, string> { ["AU"] = "AUD" }, readCurrencies.CurrencyPerCountryIsoRules);
            Assert.Equal(EnvironmentType.Demo, readOAuth.FirstAccountType);
            Assert.Equal(AccountCreationMethod.InApp, readOAuth.AdditionalDemoAccountCreationMethod);
            Assert.Equal(42, readOAuth.InAppDemoAccountDefaultGroupId);
            Assert.Equal("News", readTab.Title);
            Assert.Equal(new byte[] { 1, 2, 255 }, readTab.Icon);
        }

        [Fact]
        public void Deserialize_ReadsDataOfTheOldPclAssembly()
        {
            // A nested array of sets with string arrays inside checks that renamed nested types
            // are also mapped back.
            var section = new PopularMarketsPerCountrySettingsSection { Sets = new[] { new PopularMarketsSet { CountriesAlpha2Codes = new[] { "FR" }, OrderedSymbolNames = new[] { "EURUSD" } } } };
            var funds = new FundsManagementSettingsSection();
            funds.DepositWireTransfer.OpenWebPageUrl = "https://example.org/deposit";

            // The written bytes name the old assembly and namespace, so this only passes if
            // Deserialize maps those names to the current types.
            var readSection = (PopularMarketsPerCountrySettingsSection)_serializer.Deserialize(Write(section, new OldAssemblyBinder()));
            var readFunds = (FundsManagementSettingsSection)_serializer.Deserialize(Write(funds, new OldAssemblyBinder()));

            Assert.Equal(new[] { "FR" }, readSection.Sets[0].CountriesAlpha2Codes);
            Assert.Equal(new[] { "EURUSD" }, readSection.Sets[0].OrderedSymbolNames);
            Assert.Equal("https://example.org/deposit", readFunds.DepositWireTransfer.OpenWebPageUrl);
        }

        /// <summary>
        /// Each case pairs data with a part of the expected exception message. A plain ArrayList is
        /// refused. A dictionary is refused because of its ArrayList type argument, even though it
        /// is empty. A section written under a type name that does not exist should fail with not
        /// found.
        /// </summary>
        public static IEnumerable<object[]> ForeignData()
        {
            yield return new object[] { new ArrayList { 1 }, "is not allowed in settings data" };
            yield return new object[] { new Dictionary<string, ArrayList>(), "is not allowed in settings data" };
            yield return new object[] { new MissingTypeSection(), "not found" };
        }

        [Theory]
        [MemberData(nameof(ForeignData))]
        public void Deserialize_RefusesTypesOutsideSettings(object data, string message)
        {
            // MissingTypeBinder renames only MissingTypeSection, so the other cases keep their
            // real type names.
            var bytes = Write(data, new MissingTypeBinder());

            var exception = Assert.Throws<SerializationException>(() => _serializer.Deserialize(bytes));

            // Only part of the message is checked, so the rest of its wording may change.
            Assert.Contains(message, exception.Message);
        }

        /// <summary>
        /// The binder only changes the names written into the stream; the objects themselves are
        /// serialized as usual.
        /// </summary>
        private static byte[] Write(object data, SerializationBinder binder)
        {
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter { Binder = binder }.Serialize(stream, data);
                return stream.ToArray();
            }
        }

        [Serializable]
        private class MissingTypeSection : ISettingsSection
        {
        }

        /// <summary>
        /// Returning null from BindToName leaves the formatter's default name in place, so only
        /// MissingTypeSection gets the made-up name.
        /// </summary>
        private class MissingTypeBinder : SerializationBinder
        {
            public override void BindToName(Type serializedType, out string assemblyName, out string typeName)
            {
                assemblyName = null;
                typeName = serializedType == typeof(MissingTypeSection) ? "Core.GuiSettings.Tests.NoSuchSection" : null;
            }

            /// <summary>
            /// These binders are only used for writing, where the formatter calls BindToName, so
            /// BindToType is not reached.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                throw new NotSupportedException();
            }
        }

        private class OldAssemblyBinder : SerializationBinder
        {
            public override void BindToName(Type serializedType, out string assemblyName, out string typeName)
            {
                // Only types from the settings model's assembly are renamed; strings, arrays and
                // other framework types keep their names.
                var isSettingsType = serializedType.Assembly == typeof(GUISettings).Assembly;
                assemblyName = isSettingsType ? "Common.GUISettings.PCL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null" : null;
                // For example,
                // Core.GuiSettings.Model.FundsManagement.FundsManagementSettingsSection is written
                // as Common.GUISettings.PCL.Model.FundsManagement.FundsManagementSettingsSection.
                typeName = isSettingsType ? serializedType.FullName.Replace("Core.GuiSettings.Model", "Common.GUISettings.PCL.Model") : null;
            }

            public override Type BindToType(string assemblyName, string typeName)
            {
                throw new NotSupportedException();
            }
        }
    }
}
