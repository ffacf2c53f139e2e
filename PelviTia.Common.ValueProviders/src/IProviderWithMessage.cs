/*
 * Adds a settable string Message to the parameterless provider of T.
 */
namespace PelviTia.Common.ValueProviders.Interfaces {
    public interface IProviderWithMessage<T> : IProvider<T> {
        string Message { get; set; }
    }
}
