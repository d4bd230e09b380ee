namespace Forward.Utilities.Catalogizer.SelfPropelled.Models
{
    /// <summary>
    /// Что делать с билетом (темой), который встретился ещё в одной базе.
    /// </summary>
    public enum EDeduplicationMode
    {
        /// <summary>
        /// Оставлять все копии.
        /// </summary>
        Disabled,

        /// <summary>
        /// Оставлять только копию из базы, идущей в списке первой.
        /// </summary>
        Enabled
    }
}
