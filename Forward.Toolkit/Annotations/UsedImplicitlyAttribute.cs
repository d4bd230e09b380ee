using System;

namespace Forward.Toolkit.Annotations
{
    /// <summary>
    /// Символ используется неявно (через отражение, контейнер IoC)
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class UsedImplicitlyAttribute : Attribute
    {
    }
}
