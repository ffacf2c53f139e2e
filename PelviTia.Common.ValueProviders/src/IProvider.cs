/*
 * Declares a parameterless contract that yields a value of type T.
 */
namespace PelviTia.Common.ValueProviders.Interfaces;

public interface IProvider<T> {
    T Provide();
}
