using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Configuration;
using Forward.Toolkit.Extensions;

namespace Forward.EF.Common
{
    /// <summary>
    /// Конфигурация таблиц БД для сущностей, с возможностью хранить соответствия полей и колонок в таблице
    /// </summary>
    public abstract class EntityTableConfirugation<TEntity> : EntityTypeConfiguration<TEntity>, IDbSchemaProvider
        where TEntity : class
    {
        /// <summary>
        /// Наименование таблице БД
        /// </summary>
        private string _tableName;

        /// <summary>
        /// Соответствие полей и колонок
        /// TKey - наименование поля; TValue - наименование колонки
        /// </summary>
        private readonly Dictionary<string, string> _propToDbMapping = new Dictionary<string, string>();

        /// <summary>
        /// Derived configurations pass the table name here. The column map starts empty and is
        /// filled only through RegisterColumn.
        /// </summary>
        protected EntityTableConfirugation(
            string tableName)
        {
            TableName = tableName;
        }

        /// <summary>
        /// Регистрация колонки таблицы по соответствию с наименованием поля сущности
        /// </summary>
        /// <param name="column">Поле сущности</param>
        /// <param name="name">Наименование колонки таблицы БД, соответствующее полю сущности</param>
        protected StringPropertyConfiguration RegisterColumn(Expression<Func<TEntity, string>> column, string name)
        {
            // Dictionary.Add throws on a repeated key, so registering the same member twice fails
            // here, before the column name is applied.
            _propToDbMapping.Add(column.GetName(), name);
            return Property(column).HasColumnName(name);
        }

        /// <summary>
        /// Регистрация колонки таблицы по соответствию с наименованием поля сущности
        /// </summary>
        /// <param name="column">Поле сущности</param>
        /// <param name="name">Наименование колонки таблицы БД, соответствующее полю сущности</param>
        protected PrimitivePropertyConfiguration RegisterColumn<T>(Expression<Func<TEntity, T>> column, string name)
            where T : struct
        {
            // Non-nullable value-type members come here; nullable ones resolve to the T? overload
            // below, which records the mapping the same way.
            _propToDbMapping.Add(column.GetName(), name);
            return Property(column).HasColumnName(name);
        }

        /// <summary>
        /// Регистрация колонки таблицы по соответствию с наименованием поля сущности
        /// </summary>
        /// <param name="column">Поле сущности</param>
        /// <param name="name">Наименование колонки таблицы БД, соответствующее полю сущности</param>
        protected BinaryPropertyConfiguration RegisterColumn(Expression<Func<TEntity, byte[]>> column, string name)
        {
            _propToDbMapping.Add(column.GetName(), name);
            return Property(column).HasColumnName(name);
        }

        /// <summary>
        /// Регистрация колонки таблицы по соответствию с наименованием поля сущности
        /// </summary>
        /// <param name="column">Поле сущности</param>
        /// <param name="name">Наименование колонки таблицы БД, соответствующее полю сущности</param>
        protected PrimitivePropertyConfiguration RegisterColumn<T>(
            Expression<Func<TEntity, T?>> column,
            string name)
            where T : struct
        {
            _propToDbMapping.Add(column.GetName(), name);
            return Property(column).HasColumnName(name);
        }
 
        /// <summary>
        /// Unregistered names pass through unchanged: with only Name mapped to "NAME",
        /// GetDbColumnName("Id") returns "Id".
        /// </summary>
        public string GetDbColumnName(string fieldName)
            => _propToDbMapping.GetValueOrDefault(fieldName, fieldName);

        public string TableName
        {
            get { return _tableName; }
            // The setter is private and is called only from the constructor. It also calls
            // ToTable, so the EF mapping and the name exposed through IDbSchemaProvider stay in
            // step.
            private set
            {
                _tableName = value;
                ToTable(value);
            }
        }
    }
}
