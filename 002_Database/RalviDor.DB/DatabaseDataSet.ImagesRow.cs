using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Строка таблицы Images
        /// </summary>
        public class ImagesRow : DataRow
        {
            internal ImagesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public Guid id => GetValue<Guid>(this, "id");

            public byte[] bigImage => GetValue<byte[]>(this, "bigImage");

            public byte[] smallImage => GetValue<byte[]>(this, "smallImage");

            public string name => GetValue<string>(this, "name");

            public Guid categoryId => GetValue<Guid>(this, "categoryId");

            public bool IsUserOwner => GetValue<bool>(this, "IsUserOwner");

            public bool IsbigImageNull() => IsNull("bigImage");

            public bool IssmallImageNull() => IsNull("smallImage");

            public bool IsnameNull() => IsNull("name");
        }
    }
}
