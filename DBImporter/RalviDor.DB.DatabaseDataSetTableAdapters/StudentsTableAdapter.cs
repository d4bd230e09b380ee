using System;

namespace RalviDor.DB.DatabaseDataSetTableAdapters
{
    /// <summary>
    /// Адаптер таблицы Students
    /// </summary>
    public class StudentsTableAdapter : TableAdapter<DatabaseDataSet.StudentsDataTable>
    {
        public StudentsTableAdapter() : base("Students", "id", "name", "groupId", "code", "birthday", "doc_serial", "doc_number", "doc_dt", "doc_org", "category_type", "card_number", "IsArchive")
        {
        }

        public int Insert(Guid id, string name, Guid groupId, int code, DateTime? birthday, string doc_serial, string doc_number, DateTime? doc_dt, string doc_org, int category_type, string card_number, bool IsArchive) => Insert(new object[] { id, name, groupId, code, birthday, doc_serial, doc_number, doc_dt, doc_org, category_type, card_number, IsArchive });
    }
}
