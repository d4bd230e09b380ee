using System;

namespace Forward.Toolkit
{
    /// <summary>
    /// Отложенное значение, которое можно сбросить: после InvalidateValue следующее чтение Value вычисляет его заново
    /// </summary>
    public class LazyEx<T>
    {
        private readonly Func<T> _valueFactory;
        private readonly object _lock = new object();
        private bool _isValueCreated;
        private T _value;

        public LazyEx(Func<T> valueFactory)
        {
            _valueFactory = valueFactory;
        }

        public T Value
        {
            get
            {
                lock (_lock)
                {
                    if (!_isValueCreated)
                    {
                        _value = _valueFactory();
                        _isValueCreated = true;
                    }

                    return _value;
                }
            }
        }

        public void InvalidateValue()
        {
            lock (_lock)
            {
                _isValueCreated = false;
                _value = default(T);
            }
        }
    }
}
