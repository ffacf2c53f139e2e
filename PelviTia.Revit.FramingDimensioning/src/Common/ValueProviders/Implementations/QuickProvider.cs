using PelviTia.Common.ValueProviders.Interfaces;

namespace PelviTia.Revit.FramingDimensioning.Common.ValueProviders.Implementations
{
    /// <summary>
    /// Provides the value it was built with.
    /// </summary>
    public class QuickProvider<T> : IProvider<T>
    {
        T _value;
        public QuickProvider(T value)
        {
            _value = value;
        }

        public T Provide()
        {
            return _value;
        }
    }
}
