/*
 * The bank wire details shown to users: an enable flag, a name, a free-text description and a list
 * of per-currency requisites.
 */
using System;

namespace Core.GuiSettings.Model.FundsManagement
{
    [Serializable]
    public class BankDetails
    {
        public BankDetails()
        {
            // Requisites starts as an empty array rather than null, and the send-by-email option
            // starts true.
            Requisites = new BankRequisite[0];
            ShowSendByEmail = true;
        }

        public bool Enabled { get; set; }

        public bool ShowSendByEmail { get; set; }

        public string Name { get; set; }

        public string Details { get; set; }

        public BankRequisite[] Requisites { get; set; }
    }
}
