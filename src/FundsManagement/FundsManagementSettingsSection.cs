/*
 * Groups the wire-deposit, withdrawal-request and demo deposit/withdrawal options into one
 * serializable section.
 */
using System;

namespace Core.GuiSettings.Model.FundsManagement
{
    [Serializable]
    public class FundsManagementSettingsSection : ISettingsSection
    {
        public FundsManagementSettingsSection()
        {
            // All three parts are created up front, so a newly constructed section has no null
            // parts.
            DepositWireTransfer = new DepositWireTransfer();
            RequestWithdrawal = new RequestWithdrawal();
            DemoDepositWithdrawal = new DemoDepositWithdrawal();
        }

        public DepositWireTransfer DepositWireTransfer { get; set; }

        public RequestWithdrawal RequestWithdrawal { get; set; }

        public DemoDepositWithdrawal DemoDepositWithdrawal { get; set; }
    }
}
