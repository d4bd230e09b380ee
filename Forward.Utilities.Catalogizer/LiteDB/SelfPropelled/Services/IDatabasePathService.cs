using Forward.Utilities.Catalogizer.SelfPropelled.Models;

namespace Forward.Utilities.Catalogizer.LiteDB.SelfPropelled.Services
{
    /// <summary>
    /// Пути к файлам баз каталога.
    /// </summary>
    public interface IDatabasePathService
    {
        /// <summary>
        /// Полный путь к файлу базы.
        /// </summary>
        string GetDataBasePath(EDatabaseKey databaseKey);
    }
}
