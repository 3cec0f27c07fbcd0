/*
 * Read-only bank requisite contract with an id, name and notes, and conversion to a flat record.
 */
namespace Core.GuiSettings.Model.FundsManagement
{
    public interface IFullBankRequisite
    {
        int Id { get; }
        string BankName { get; }
        string TransferNotes { get; }
        BankRequisite BankRequisite { get; }

        JsonBankRequisite ToJsonBankRequisite();
    }
}
