/*
 * A marker attribute with no members. It can be placed more than once on nearly any kind of code
 * element and on the assembly itself, and derived types do not inherit it.
 */
using System;

namespace Core.GuiSettings
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Delegate | AttributeTargets.Parameter | AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
    internal sealed class ExcludeObfuscationAttribute : Attribute
    {
    }
}
