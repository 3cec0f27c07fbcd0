/*
 * Demo-account deposit and withdrawal options: whether to open a web page, the two page URLs, and
 * whether the application itself may perform demo deposits and withdrawals.
 */
using System;

namespace Core.GuiSettings.Model.FundsManagement
{
    [Serializable]
    public class DemoDepositWithdrawal
    {
        /// <summary>
        /// Both URL checks compare against this value, and the constructor assigns it to both URLs,
        /// so a new instance reports both URLs as empty.
        /// </summary>
        private const string EmptyUrl = "http://";

        public DemoDepositWithdrawal()
        {
            OpenWebPage = false;
            AllowDemoDepositWithdrawalFromApplication = true;
            DepositUrl = EmptyUrl;
            WithdrawalUrl = EmptyUrl;
        }

        public bool OpenWebPage { get; set; }

        public string DepositUrl { get; set; }

        public string WithdrawalUrl { get; set; }

        public bool AllowDemoDepositWithdrawalFromApplication { get; set; }

        public bool IsDepositUrlEmpty()
        {
            return DepositUrl == EmptyUrl;
        }

        public bool IsWithdrawalUrlEmpty()
        {
            return WithdrawalUrl == EmptyUrl;
        }
    }
}
