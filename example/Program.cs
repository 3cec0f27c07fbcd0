/*
 * Builds a settings object, serializes its language, leverage and links sections into byte arrays,
 * hands those arrays to a sections provider and reads each section back by type to print it. It
 * then turns a bank requisite into its transfer form and prints the fields of that form.
 */
using System;
using Core.GuiSettings.Model;
using Core.GuiSettings.Model.FundsManagement;
using Core.GuiSettings.Model.Links;

namespace Core.GuiSettings.Example
{
    public static class Program
    {
        public static void Main()
        {
            var settings = new GUISettings();
            settings.Language.CultureName = "fr-FR";
            settings.Leverages.AllowedLeverages = new[] { 30, 20, 10 };
            settings.Links.AdditionalLinksMenu.Link1.Name = "Support";
            settings.Links.AdditionalLinksMenu.Link1.Url = "https://example.org/support";

            var serializer = new GuiSettingsSectionSerializer();
            // Each provider property holds the serialized bytes of one section, and GetSection
            // later produces a section object from the bytes stored for the requested type.
            var provider = new GuiSettingsSectionsProvider(serializer)
            {
                Language = serializer.Serialize(settings.Language),
                Leverages = serializer.Serialize(settings.Leverages),
                Links = serializer.Serialize(settings.Links),
            };

            // GetSection returns the base interface, so each result is cast back to the type that
            // was asked for.
            var language = (LanguageSettingsSection)provider.GetSection(typeof(LanguageSettingsSection));
            var leverages = (LeveragesSettingsSection)provider.GetSection(typeof(LeveragesSettingsSection));
            var link = ((LinksSettingsSection)provider.GetSection(typeof(LinksSettingsSection))).AdditionalLinksMenu.Link1;
            Console.WriteLine("Culture: " + language.CultureName);
            Console.WriteLine("Leverages: " + string.Join(", ", leverages.AllowedLeverages));
            Console.WriteLine("Link: " + link.Name + " " + link.Url);

            var requisite = new BankRequisite { Currency = "EUR", BankDetails = "Example Bank", SwiftBicCode = "EXAMPLEB", Iban = "FR7600000000000000000000000" };
            // ClientReference comes from the third constructor argument, not from the requisite,
            // so this prints the reference Account 1001.
            var json = new FullBankRequisite(1, "Example Bank", "Account 1001", requisite).ToJsonBankRequisite();
            Console.WriteLine("Transfer: " + json.Currency + ", " + json.BankDetails + ", " + json.SwiftBicCode + ", " + json.Iban + ", reference " + json.ClientReference);
        }
    }
}
