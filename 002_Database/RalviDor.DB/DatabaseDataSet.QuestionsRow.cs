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

            public Guid id => GetValue<Guid>(this, "id");

            public string text => GetValue<string>(this, "text");

            public bool isReadOnly => GetValue<bool>(this, "isReadOnly");

            public Guid categoryId => GetValue<Guid>(this, "categoryId");

            public Guid imageId => GetValue<Guid>(this, "imageId");

            public string comments => GetValue<string>(this, "comments");

            public Guid ticket_id => GetValue<Guid>(this, "ticket_id");

            public int OriginalNum => GetValue<int>(this, "OriginalNum");

            public DateTime LastEdited => GetValue<DateTime>(this, "LastEdited");

            public bool IscategoryIdNull() => IsNull("categoryId");

            public bool IsimageIdNull() => IsNull("imageId");

            public bool IscommentsNull() => IsNull("comments");

            public bool Isticket_idNull() => IsNull("ticket_id");

            public bool IsOriginalNumNull() => IsNull("OriginalNum");

            public bool IsLastEditedNull() => IsNull("LastEdited");
        }
    }
}
