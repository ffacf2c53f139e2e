/*
 * Declares the asynchronous provider contract, returning a Task that completes with a T.
 */
using System.Threading.Tasks;

namespace PelviTia.Common.ValueProviders.Interfaces;

public interface IProviderAsync<T> {
    Task<T> Provide();
}
