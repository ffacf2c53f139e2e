/*
 * Wraps a Revit element name provider in a file-name provider configured with ".btl".
 */
using PelviTia.CncUtils.Model.FileNamimg;
using PelviTia.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace PelviTia.CncWood.Service.CncDataFormat
{
	public class FileNameProviderBtl
	{
		/// <summary>
		/// Returns a new provider on each call; nothing is cached.
		/// </summary>
		public static IFileNameProvider Create(INameProvider<Element> nameProvider)
		{
			return new FileNameProviderByNameProvider(".btl", nameProvider);
		}
	}
}
