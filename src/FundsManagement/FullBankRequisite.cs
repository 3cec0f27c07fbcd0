/*
 * Read-only bank requisite that carries an id, a bank name and transfer notes around a
 * BankRequisite. It converts to a flat serializable record. The conversion copies the requisite's
 * fields and puts the notes into ClientReference, while Id and BankName are not carried over.
 */
using System;

namespace Core.GuiSettings.Model.FundsManagement
{
    public class FullBankRequisite : IFullBankRequisite
    {
        /// <summary>
        /// Arguments are stored as given, with no null checks, so a null requisite is accepted here
        /// and tolerated by ToJsonBankRequisite.
        /// </summary>
        public FullBankRequisite(int id, string bankName, string transferNotes, BankRequisite requisite)
        {
            Id = id;
            BankName = bankName;
            BankRequisite = requisite;
            TransferNotes = transferNotes;
        }

        public int Id { get; }
        public string BankName { get; }
        public string TransferNotes { get; }
        public BankRequisite BankRequisite { get; }

        /// <summary>
        /// If BankRequisite is null, every field comes out null except ClientReference, which still
        /// receives TransferNotes.
        /// </summary>
        public JsonBankRequisite ToJsonBankRequisite()
        {
            return new JsonBankRequisite
            {
                Currency = BankRequisite?.Currency,
                BeneficiaryDetails = BankRequisite?.BeneficiaryDetails,
                BeneficiaryAddress = BankRequisite?.BeneficiaryAddress,
                BankDetails = BankRequisite?.BankDetails,
                BankAddress = BankRequisite?.BankAddress,
                SwiftBicCode = BankRequisite?.SwiftBicCode,
                ClientReference = TransferNotes,
                BeneficiaryAccountNumber = BankRequisite?.BeneficiaryAccountNumber,
                Iban = BankRequisite?.Iban
            };
        }
    }

    /// <summary>
    /// Flat, mutable string record filled by ToJsonBankRequisite. Any of its properties may be
    /// null.
    /// </summary>
    [Serializable]
    public class JsonBankRequisite
    {
        public string Currency { get; set; }
        public string BeneficiaryDetails { get; set; }
        public string BeneficiaryAddress { get; set; }
        public string BankDetails { get; set; }
        public string BankAddress { get; set; }
        public string SwiftBicCode { get; set; }
        /// <summary>
        /// Filled from TransferNotes, not from BankRequisite.
        /// </summary>
        public string ClientReference { get; set; }
        public string BeneficiaryAccountNumber { get; set; }
        public string Iban { get; set; }
    }
}
