/*
 * Holds the data for one dimension: the line it is drawn along, the references it measures
 * between, its direction and category, with separate directions for sloped framing.
 */
using PelviTia.Geometry.Extensions;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using PelviTia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace PelviTia.Revit.FramingDimensioning.BusinessLogic.Measure
{
	public class MeasurementBase
	{
		public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

		public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

		public bool FlipDimension { get; set; }

		public virtual Line MeasureLine { get; set; }

		public virtual ReferenceArray References { get; set; }
		public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
		
		public virtual XYZ Direction { get; set; }
		public MeasurementCategory MeasurementCategoryType { get; set; }
		public string Tag { get; set; }

		public MeasurementBase() { Initialize(); }

		/// <summary>
		/// Gives each new instance empty reference collections and a zero Direction; MeasureLine is
		/// left unset until a caller assigns it.
		/// </summary>
		private void Initialize()
		{
			References = new ReferenceArray();
			DuplicateReferences = new Dictionary<string, Reference>();
			Direction = XYZ.Zero;
		}
		/// <summary>
		/// Replaces MeasureLine with the line the MoveTo extension returns for the point, so
		/// MeasureLine must be assigned first.
		/// </summary>
		public virtual void MoveTo(XYZ point)
		{
			MeasureLine = MeasureLine.MoveTo(point);
		}
		public bool IsSlopedStrFraming()
		{
			return MeasurementCategoryType == MeasurementCategory.Sloped;
		}
	} 
}
