namespace Forward.Utilities.Catalogizer.Data
{
    /// <summary>
    /// Размер картинки.
    /// </summary>
    public enum EImageSize
    {
        /// <summary>
        /// Уменьшенная картинка.
        /// </summary>
        Size50,

        /// <summary>
        /// Картинка в полный размер.
        /// </summary>
        Size100
    }
}
