using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Таблица Tickets
        /// </summary>
        public class TicketsDataTable : TypedTableBase<TicketsRow>
        {
            public TicketsDataTable()
            {
                TableName = "Tickets";
                Columns.Add("id", typeof(Guid));
                Columns.Add("name", typeof(string));
                Columns.Add("categoryId", typeof(Guid));
                Columns.Add("isReadOnly", typeof(bool));
                Columns.Add("instructors_id", typeof(Guid));
                Columns.Add("TestKind", typeof(int));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new TicketsRow(builder);
        }
    }
}
