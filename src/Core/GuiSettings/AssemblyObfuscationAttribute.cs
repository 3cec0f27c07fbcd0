using System;
using System.Collections.Generic;

namespace Core.GuiSettings
{
    [AttributeUsage(AttributeTargets.Assembly)]
    internal sealed class AssemblyObfuscationAttribute : Attribute
    {
        public bool IsAll { get; set; }

        public bool IsNone { get; set; }

        public bool IsStrongObfuscation { get; set; }

        public bool IsEmbedded { get; set; }

        public bool IsDependent { get; set; }

        public bool IsWeakObfuscation { get; set; }

        public bool StripAfterObfuscation { get; set; } = true;

        public bool Exclude { get; set; } = true;

        public bool ApplyToMembers { get; set; } = true;

        /// <summary>
        /// IsAll wins over every other flag and IsNone comes next. After that, the set flags are
        /// joined in a fixed order; for example, with only IsEmbedded and IsDependent set the
        /// result is "Embedded, Dependent". When no flag is set the result is "None", the same
        /// value that IsNone gives.
        /// </summary>
        public string Feature
        {
            get
            {
                if (IsAll)
                {
                    return "all";
                }
                else if (IsNone)
                {
                    return "None";
                }
                var features = new List<string>();
                if (IsStrongObfuscation) features.Add("StrongObfuscation");
                if (IsWeakObfuscation) features.Add("WeakObfuscation");
                if (IsEmbedded) features.Add("Embedded");
                if (IsDependent) features.Add("Dependent");
                if (features.Count == 0)
                {
                    return "None";
                }
                return string.Join(", ", features);
            }
        }
    }
}
