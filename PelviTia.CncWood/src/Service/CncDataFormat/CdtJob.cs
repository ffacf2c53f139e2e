/*
 * Pairs a file name with the analyzed frames collected for it.
 */
using System.Collections.Generic;

namespace PelviTia.CncWood.Service.CncDataFormat
{
	public class CdtJob
	{
		public string FileName { get; set; }
		/// <summary>
		/// Starts empty rather than null.
		/// </summary>
		public List<LayeredHostM> AnalyzedFrames { get; set; } = new();
	}
}
