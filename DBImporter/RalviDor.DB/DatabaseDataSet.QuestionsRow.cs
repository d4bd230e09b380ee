using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Строка таблицы Questions
        /// </summary>
        public class QuestionsRow : DataRow
        {
            internal QuestionsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public Guid id => this.Field<Guid>("id");

            public string text => this.Field<string>("text");

            public bool isReadOnly => this.Field<bool>("isReadOnly");

            public Guid categoryId => this.Field<Guid>("categoryId");

            public Guid imageId => this.Field<Guid>("imageId");

            public string comments => this.Field<string>("comments");

            public Guid ticket_id => this.Field<Guid>("ticket_id");

            public int OriginalNum => this.Field<int>("OriginalNum");

            public DateTime LastEdited => this.Field<DateTime>("LastEdited");

            public bool IscategoryIdNull() => IsNull("categoryId");

            public bool IsimageIdNull() => IsNull("imageId");

            public bool IscommentsNull() => IsNull("comments");

            public bool Isticket_idNull() => IsNull("ticket_id");

            public bool IsOriginalNumNull() => IsNull("OriginalNum");

            public bool IsLastEditedNull() => IsNull("LastEdited");
        }
    }
}
