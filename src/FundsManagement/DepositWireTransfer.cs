using System;

namespace Core.GuiSettings.Model.FundsManagement
{
    [Serializable]
    public class DepositWireTransfer
    {
        private const string EmptyUrl = "http://";

        public DepositWireTransfer()
        {
            OpenWebPage = true;
            OpenWebPageUrl = EmptyUrl;
        }

        public bool OpenWebPage { get; set; }

        public string OpenWebPageUrl { get; set; }

        public bool IsUrlEmpty()
        {
            return OpenWebPageUrl == EmptyUrl;
        }
    }
}
