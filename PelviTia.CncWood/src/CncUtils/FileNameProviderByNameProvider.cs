using PelviTia.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;

namespace PelviTia.CncUtils.Model.FileNamimg.Providers
{
	public interface INameProvider<T> : IValueProvider<T, string>
	{
	}

	public interface IFileNameProvider : IValueProvider<Element, string>
	{
	}

	/// <summary>
	/// The file name is the element's name from the name provider followed by the extension.
	/// </summary>
	public class FileNameProviderByNameProvider : IFileNameProvider
	{
		private readonly string _extension;
		private readonly INameProvider<Element> _nameProvider;

		public FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider)
		{
			_extension = extension;
			_nameProvider = nameProvider;
		}

		public string Provide(Element item)
		{
			return _nameProvider.Provide(item) + _extension;
		}
	}
}
