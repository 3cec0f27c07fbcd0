/*
 * Stores a single jurisdiction Id, which defaults to 0.
 */
using System;

namespace Core.GuiSettings.Model
{
    [Serializable]
    public class JurisdictionSection : ISettingsSection
    {
        public long Id { get; set; }
    }
}
