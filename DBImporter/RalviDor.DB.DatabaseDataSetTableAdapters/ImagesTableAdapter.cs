using System;

namespace RalviDor.DB.DatabaseDataSetTableAdapters
{
    /// <summary>
    /// Адаптер таблицы Images
    /// </summary>
    public class ImagesTableAdapter : TableAdapter<DatabaseDataSet.ImagesDataTable>
    {
        public ImagesTableAdapter() : base("Images", "id", "bigImage", "smallImage", "name", "categoryId", "IsUserOwner")
        {
        }

        public int Insert(Guid id, byte[] bigImage, byte[] smallImage, string name, Guid categoryId, bool IsUserOwner) => Insert(new object[] { id, bigImage, smallImage, name, categoryId, IsUserOwner });
    }
}
