/*
 * Declares contracts that compute a TValue from one, two or three inputs, told apart only by
 * generic arity.
 */
namespace PelviTia.Common.ValueProviders.Interfaces {
    public interface IValueProvider<T, TValue> {
        TValue Provide(T item);
    }

    public interface IValueProvider<T, Y, TValue> {
        TValue Provide(T tItem, Y yItem);
    }
    public interface IValueProvider<T, Y, X, TValue> {
        TValue Provide(T tItem, Y yItem, X xItem);
    }
}
