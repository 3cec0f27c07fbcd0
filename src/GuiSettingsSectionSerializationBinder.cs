/*
 * Chooses the .NET type that a serialized type name resolves to while the binary formatter reads
 * settings data. Names from the legacy Common.GUISettings.PCL assembly are rewritten into the
 * Core.GuiSettings.Model namespace and looked up in the assembly that holds the section classes.
 * Every other name is resolved normally and then checked by IsSettingsType. Anything that fails
 * that check, or cannot be found, raises SerializationException.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using Core.GuiSettings.Model.AccountCreation;

namespace Core.GuiSettings.Model
{
    public class GuiSettingsSectionSerializationBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // Mapping of all old types
            // from the Common.GUISettings.PCL assembly to the Core.GuiSettings assembly
            Assembly guiSettingsAssembly = typeof(CreateDemoAccountSettingsSection).Assembly;
            // The trailing comma means only that exact simple assembly name matches, so a name
            // such as Common.GUISettings.PCL.Other falls through. Replace changes every occurrence
            // of the old prefix; for example, "Common.GUISettings.PCL.Model.JurisdictionSection"
            // becomes "Core.GuiSettings.Model.JurisdictionSection".
            if (assemblyName.StartsWith("Common.GUISettings.PCL,"))
            {
                if (typeName.StartsWith("Common.GUISettings.PCL.Model"))
                {
                    typeName = typeName.Replace("Common.GUISettings.PCL.Model", "Core.GuiSettings.Model");
                    return guiSettingsAssembly.GetType(typeName);
                }
            }

            // Reached for all other names, including legacy-assembly names outside the Model
            // namespace. This Type.GetType overload returns null rather than throwing when the
            // name cannot be resolved.
            var type = Type.GetType($"{typeName}, {assemblyName}");
            if (type != null)
            {
                if (IsSettingsType(type, guiSettingsAssembly))
                {
                    return type;
                }

                // A type that exists but is not allowed is rejected rather than returned, so the
                // data can only produce types the settings model uses.
                throw new SerializationException("Type " + typeName + " from " + assemblyName + " assembly is not allowed in settings data");
            }

            throw new SerializationException("Type " + typeName + " not found in " + assemblyName + " assembly");
        }

        /// <summary>
        /// Accepts arrays whose element type passes, and constructed generics whose arguments and
        /// open definition all pass. For example, Dictionary&lt;string, string&gt; passes through
        /// its string arguments and its System.Collections.Generic definition, long? passes because
        /// long is primitive and the definition is Nullable&lt;&gt;, and List&lt;object&gt; fails
        /// because object matches no rule.
        /// </summary>
        private static bool IsSettingsType(Type type, Assembly guiSettingsAssembly)
        {
            if (type.IsArray)
            {
                return IsSettingsType(type.GetElementType(), guiSettingsAssembly);
            }

            if (type.IsGenericType && !type.IsGenericTypeDefinition)
            {
                foreach (var argument in type.GetGenericArguments())
                {
                    if (!IsSettingsType(argument, guiSettingsAssembly))
                    {
                        return false;
                    }
                }

                // Once the arguments have passed, only the open definition is checked, which is
                // why typeof(Nullable<>) appears in the list below.
                type = type.GetGenericTypeDefinition();
            }

            if (type.Assembly == guiSettingsAssembly)
            {
                return true;
            }

            // System.Collections.Generic is matched by namespace, so any type there is accepted
            // once its generic arguments pass.
            return type.IsPrimitive
                   || type.IsEnum
                   || type == typeof(string)
                   || type == typeof(decimal)
                   || type == typeof(DateTime)
                   || type == typeof(TimeSpan)
                   || type == typeof(Guid)
                   || type == typeof(Nullable<>)
                   || type.Namespace == "System.Collections.Generic";
        }
    }
}
