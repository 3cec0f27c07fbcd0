/*
 * A chart bot reference that is identified only by its Name. Equality and hashing both use that
 * name, so two separate instances with the same name count as equal in dictionaries and sets.
 */
using System;

namespace Core.GuiSettings.Model.ChartSettings
{
    [Serializable]
    public class CBot
    {
        public CBot()
        {
        }

        public CBot(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Empty has Name set to "", so it equals any CBot whose Name is "" but not one whose Name
        /// is null.
        /// </summary>
        public static CBot Empty { get; } = new CBot(string.Empty);

        public string Name { get; set; }

        /// <summary>
        /// The static string.Equals compares ordinally and treats two null names as equal.
        /// </summary>
        private bool Equals(CBot other)
        {
            return string.Equals(Name, other.Name);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Requires the exact same runtime type, so a derived instance never equals a base CBot
            // with the same name.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CBot) obj);
        }

        public override int GetHashCode()
        {
            // A null Name hashes to 0, which stays consistent with Equals treating two null names
            // as equal.
            return Name?.GetHashCode() ?? 0;
        }
    }
}
