using System;
using System.Diagnostics;

namespace Forward.Toolkit
{
    /// <summary>
    /// Замер времени блока using: по завершении передаёт затраченное время в report
    /// </summary>
    public sealed class PerformanceCheck : IDisposable
    {
        private readonly Action<TimeSpan> _report;
        private readonly Stopwatch _stopwatch = Stopwatch.StartNew();

        public PerformanceCheck(Action<TimeSpan> report)
        {
            _report = report;
        }

        public void Dispose()
        {
            _stopwatch.Stop();
            _report?.Invoke(_stopwatch.Elapsed);
        }
    }
}
