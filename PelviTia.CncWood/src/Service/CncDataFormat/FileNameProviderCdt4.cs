/*
 * Wraps a Revit element name provider in a file name provider that is given the fixed ".CDT"
 * string.
 */
using PelviTia.CncUtils.Model.FileNamimg.Providers;

using Autodesk.Revit.DB;

namespace PelviTia.CncWood.Service.CncDataFormat
{

    public class FileNameProviderCdt4
    {
        public static IFileNameProvider Create(INameProvider<Element> nameProvider)
        {
            // Each call builds a new provider instance, and nothing is cached between calls.
            return new FileNameProviderByNameProvider(".CDT", nameProvider);
        }
    }
}
