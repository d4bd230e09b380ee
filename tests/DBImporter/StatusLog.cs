extern alias importer;
using System.Collections.Generic;
using System.Linq;
using importer::DBImporter;

namespace Tests.DBImporter
{
    /// <summary>
    /// Показ состояния, который запоминает все сообщения обновления
    /// </summary>
    internal class StatusLog : IStatusVIewer
    {
        public List<string> All { get; } = new List<string>();

        public string CurrentStatus
        {
            get => All.LastOrDefault();
            set => All.Add(value);
        }
    }
}
