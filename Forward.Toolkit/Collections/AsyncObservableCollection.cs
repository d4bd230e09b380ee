using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Threading;

namespace Forward.Toolkit.Collections
{
    /// <summary>
    /// ObservableCollection, которую можно менять из любого потока: уведомления об изменениях
    /// приходят в контексте синхронизации, в котором коллекция создана (поток UI)
    /// </summary>
    public class AsyncObservableCollection<T> : ObservableCollection<T>
    {
        private readonly SynchronizationContext _synchronizationContext = SynchronizationContext.Current;

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (_synchronizationContext == null || SynchronizationContext.Current == _synchronizationContext)
                base.OnCollectionChanged(e);
            else
                _synchronizationContext.Send(_ => base.OnCollectionChanged(e), null);
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (_synchronizationContext == null || SynchronizationContext.Current == _synchronizationContext)
                base.OnPropertyChanged(e);
            else
                _synchronizationContext.Send(_ => base.OnPropertyChanged(e), null);
        }
    }
}
