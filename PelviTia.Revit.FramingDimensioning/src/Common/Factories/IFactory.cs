/*
 * Builds one T from one argument of type TArg.
 */
namespace PelviTia.Revit.FramingDimensioning.Common.Factories
{
    public interface IFactory<T, TArg>
    {
        T Create(TArg arg);
    }
}
