/*
 * One set of bank transfer details for a single currency, covering the beneficiary, the bank, the
 * SWIFT/BIC code, the IBAN, the account number and the client reference. It is plain text with no
 * validation, and every field starts null.
 */
using System;

namespace Core.GuiSettings.Model.FundsManagement
{
    [Serializable]
    public class BankRequisite
    {
        public string Currency { get; set; }

        public string BeneficiaryDetails { get; set; }

        public string BeneficiaryAddress { get; set; }

        public string BankDetails { get; set; }

        public string BankAddress { get; set; }

        public string SwiftBicCode { get; set; }

        public string ClientReference { get; set; }

        public string BeneficiaryAccountNumber { get; set; }

        public string Iban { get; set; }
    }
}
