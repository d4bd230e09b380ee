namespace NetExamClient.NetExamSrvClient
{
    /// <summary>
    /// Категория контента: официальный или пользовательский
    /// </summary>
    public enum ContentCategories
    {
        Official,
        User
    }
}
