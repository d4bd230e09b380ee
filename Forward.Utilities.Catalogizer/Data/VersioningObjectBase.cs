using System;

namespace Forward.Utilities.Catalogizer.Data
{
    /// <summary>
    /// Объект каталога, у которого есть версии: у каждой версии свой идентификатор,
    /// а стабильный идентификатор общий для всех версий объекта.
    /// </summary>
    public abstract class VersioningObjectBase<T> where T : VersioningObjectBase<T>
    {
        /// <summary>
        /// Идентификатор этой версии объекта.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Идентификатор объекта, не меняющийся от версии к версии.
        /// </summary>
        public Guid StableId { get; set; }
    }
}
