/*
 * Checks how a full bank requisite becomes its transfer form, and that the empty-URL checks on the
 * funds management section flip once the URLs are set.
 */
using Core.GuiSettings.Model.FundsManagement;
using Xunit;

namespace Core.GuiSettings.Tests
{
    public class FundsManagementTests
    {
        [Fact]
        public void ToJsonBankRequisite_CopiesRequisiteAndPutsNotesInClientReference()
        {
            // Every field is filled with a distinct value, so any field copied into the wrong
            // place breaks the array comparison below.
            var requisite = new BankRequisite
            {
                Currency = "EUR",
                BeneficiaryDetails = "Jane Doe",
                BeneficiaryAddress = "1 Main St",
                BankDetails = "First Bank",
                BankAddress = "2 Bank St",
                SwiftBicCode = "FIRSTBIC",
                ClientReference = "ignored",
                BeneficiaryAccountNumber = "12345",
                Iban = "DE00123",
            };
            // The third argument is the one expected in ClientReference; the first two do not
            // appear in the transfer form.
            IFullBankRequisite full = new FullBankRequisite(3, "First Bank", "Account 77", requisite);

            var json = full.ToJsonBankRequisite();

            // Expected and actual values are packed into two arrays in the same order, so one
            // assertion covers all nine fields.
            Assert.Equal(
                new[] { "EUR", "Jane Doe", "1 Main St", "First Bank", "2 Bank St", "FIRSTBIC", "Account 77", "12345", "DE00123" },
                new[] { json.Currency, json.BeneficiaryDetails, json.BeneficiaryAddress, json.BankDetails, json.BankAddress, json.SwiftBicCode, json.ClientReference, json.BeneficiaryAccountNumber, json.Iban });
        }

        [Fact]
        public void ToJsonBankRequisite_WithoutRequisite_KeepsOnlyClientReference()
        {
            // A null requisite must not throw; the transfer form still gets ClientReference from
            // the third argument.
            IFullBankRequisite full = new FullBankRequisite(3, "First Bank", "Account 77", null);

            var json = full.ToJsonBankRequisite();

            Assert.Equal("Account 77", json.ClientReference);
            // Every field other than ClientReference stays null when there is no requisite.
            Assert.All(new[] { json.Currency, json.BeneficiaryDetails, json.BeneficiaryAddress, json.BankDetails, json.BankAddress, json.SwiftBicCode, json.BeneficiaryAccountNumber, json.Iban }, Assert.Null);
        }

        [Fact]
        public void UrlEmpty_TrueForDefaultUrlAndFalseOnceSet()
        {
            // A new section already has its sub-objects, so their URL checks can be called without
            // any set-up and must report empty.
            var funds = new FundsManagementSettingsSection();
            Assert.True(funds.DepositWireTransfer.IsUrlEmpty());
            Assert.True(funds.RequestWithdrawal.IsUrlEmpty());
            Assert.True(funds.DemoDepositWithdrawal.IsDepositUrlEmpty());
            Assert.True(funds.DemoDepositWithdrawal.IsWithdrawalUrlEmpty());

            // Each URL is set on a different sub-object, so each check is shown to read its own
            // field.
            funds.DepositWireTransfer.OpenWebPageUrl = "https://example.org/deposit";
            funds.RequestWithdrawal.Url = "https://example.org/withdraw";
            funds.DemoDepositWithdrawal.DepositUrl = "https://example.org/demo-deposit";
            funds.DemoDepositWithdrawal.WithdrawalUrl = "https://example.org/demo-withdraw";

            Assert.False(funds.DepositWireTransfer.IsUrlEmpty());
            Assert.False(funds.RequestWithdrawal.IsUrlEmpty());
            Assert.False(funds.DemoDepositWithdrawal.IsDepositUrlEmpty());
            Assert.False(funds.DemoDepositWithdrawal.IsWithdrawalUrlEmpty());
        }
    }
}
