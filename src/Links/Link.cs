using System;

namespace Core.GuiSettings.Model.Links
{
    [Serializable]
    public class Link
    {
        public Link()
        {
            Url = "http://";
        }

        public string Name { get; set; }

        public string Url { get; set; }

        public bool IsEnabled { get; set; }
    }
}
