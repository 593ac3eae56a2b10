// Stand-in for Il2CppInterop.Common.Attributes.CallerCountAttribute: inert.
using System;

namespace Il2CppInterop.Common.Attributes;

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
public sealed class CallerCountAttribute : Attribute
{
    /// <summary>
    /// The count is dropped here, unlike Il2CppInterop's attribute, which keeps it in its Count
    /// field.
    /// </summary>
    public CallerCountAttribute(int count)
    {
    }
}
