using Forward.NetExam.Infrastructure.DatabasePathService.Abstractions;
using Forward.Utilities.Catalogizer.SelfPropelled.Models;

namespace Forward.NetExam.Infrastructure.DatabasePathService.Implementations
{
    /// <summary>
    /// Базы редакции "Комбайн": самоходные сельскохозяйственные машины - категория F и общая база
    /// </summary>
    public class AgriculturalDatabasePathService : DatabasePathServiceBase
    {
        public AgriculturalDatabasePathService(string fullSettingsDir) : base(fullSettingsDir)
        {
            m_databasePaths = DatabaseKnownPathList.GetDatabasePathList(EDatabaseKey.Pile, EDatabaseKey.Shared);
        }
    }
}
