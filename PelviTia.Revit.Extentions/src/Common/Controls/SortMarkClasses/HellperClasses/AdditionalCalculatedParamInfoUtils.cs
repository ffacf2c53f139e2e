/*
 * Builds the placeholder parameter entries that stand beside real parameters in a sort-mark list,
 * each tagged by a fixed GUID string. It also recognises those entries by uid. Captions come from
 * GetText, with the English text as the fallback argument.
 */
using PelviTia.BimCore.Enums;
using PelviTia.BimCore.Models.Parameters;

using Autodesk.Revit.DB;

using static PelviTia.Revit.Extentions.Utilities.TranslationUtilities;

namespace PelviTia.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
	public static class AdditionalCalculatedParamInfoUtils
	{
		public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
		public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
		public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";
		/// <summary>
		/// The two menu-style entries carry only a uid and a caption.
		/// </summary>
		public static ParamInfo ConstructByConfigurationParamInfo() => new ParamInfo(ByConfigParamGuid,
			GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
		public static ParamInfo ConstructCreateSharedParamParamInfo() => new ParamInfo(CreateSharedParamGuid, GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
		/// <summary>
		/// The sort mark number entry is a computed integer that cannot be edited.
		/// </summary>
		public static ParamInfo ConstructSortMarkNumberParameterData() =>
			new ParamInfo
			{
				Uid = CalculatedSortMarkParamGuid,
				Name = GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
				Source = ParameterSource._Calculated,
				ParamStorageType = StorageType.Integer,
				IsReadOnly = true
			};

		/// <summary>
		/// String == is an exact, case-sensitive match, so a lowercase copy of the same GUID does
		/// not count as a match.
		/// </summary>
		public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;
		public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;
		public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
	}
}
