using System;

namespace Forward.Toolkit.Annotations
{
    /// <summary>
    /// Значение может быть null
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field
                    | AttributeTargets.ReturnValue | AttributeTargets.Delegate | AttributeTargets.Event)]
    public sealed class CanBeNullAttribute : Attribute
    {
    }
}
