/*
 * Holds one row of mark data as six settable strings: the current and new mark, plus the current,
 * last, calculated and last calculated sort mark ids.
 */
using System;

namespace PelviTia.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
	public class SortMarkViewItem
	{
		public string CurrentMark { get; set; }
		public string NewMark { get; set; }
		public string SortMarkId { get; set; }
		public string LastSortMarkId { get; set; }
		public string CalculatedSortMarkId { get; set; }
		public string LastCalculatedSortMarkId { get; set; }

		/// <summary>
		/// Joins all six properties into one labelled, comma-separated line; interpolation prints
		/// any null property as empty text.
		/// </summary>
		public override string ToString() => $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}," +
		                                     $" Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
	}
}
