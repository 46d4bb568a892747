using RenteVo.Common.ValueProviders.Interfaces;

namespace RenteVo.Common.ValueProviders.Implementations
{
    /// <summary>
    /// Provides the value it was made with, whatever the input.
    /// </summary>
    public class QuickProvider<T> : IValueProvider<object, T>
    {
        private readonly T _value;

        public QuickProvider(T value)
        {
            _value = value;
        }

        public T Provide(object input)
        {
            return _value;
        }
    }
}
