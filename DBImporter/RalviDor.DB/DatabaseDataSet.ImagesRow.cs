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

            public Guid id => this.Field<Guid>("id");

            public byte[] bigImage => this.Field<byte[]>("bigImage");

            public byte[] smallImage => this.Field<byte[]>("smallImage");

            public string name => this.Field<string>("name");

            public Guid categoryId => this.Field<Guid>("categoryId");

            public bool IsUserOwner => this.Field<bool>("IsUserOwner");

            public bool IsbigImageNull() => IsNull("bigImage");

            public bool IssmallImageNull() => IsNull("smallImage");

            public bool IsnameNull() => IsNull("name");
        }
    }
}
