using System;

namespace Core.GuiSettings.Model.FundsManagement
{
    [Serializable]
    public class RequestWithdrawal
    {
        private const string EmptyUrl = "http://";

        public RequestWithdrawal()
        {
            OpenWebPage = true;
            AllowRequestsFromApplication = false;
            Url = EmptyUrl;
        }

        public bool OpenWebPage { get; set; }

        public string Url { get; set; }

        public bool AllowRequestsFromApplication { get; set; }

        public bool IsUrlEmpty()
        {
            return Url == EmptyUrl;
        }
    }
}
