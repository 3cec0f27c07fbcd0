/*
 * Describes a settings snapshot: when it was obtained in UTC, its version text, its layout format
 * number and the broker name it belongs to.
 */
using System;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public class GUISettingsInfo
    {
        public DateTime ObtainTimeInUtc { get; set; }

        public string Version { get; set; }

        public int Format { get; set; }

        public string ImmutableSimplifiedBrokerName { get; set; }
    }
}
