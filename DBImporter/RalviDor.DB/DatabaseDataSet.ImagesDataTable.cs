using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Таблица Images
        /// </summary>
        public class ImagesDataTable : TypedTableBase<ImagesRow>
        {
            public ImagesDataTable()
            {
                TableName = "Images";
                Columns.Add("id", typeof(Guid));
                Columns.Add("bigImage", typeof(byte[]));
                Columns.Add("smallImage", typeof(byte[]));
                Columns.Add("name", typeof(string));
                Columns.Add("categoryId", typeof(Guid));
                Columns.Add("IsUserOwner", typeof(bool));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ImagesRow(builder);
        }
    }
}
