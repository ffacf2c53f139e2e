/*
 * Measures one Revit element under a single measure rule. Each call builds a new generic element
 * measurer and sets its dimensioner's dimension type to the one the repository returns for the
 * rule. It then returns the dimensions from that measurer. A supplied view goes both into the
 * measurer's constructor and into the measuring call.
 */
using Autodesk.Revit.DB;
using PelviTia.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using System.Collections.Generic;
using PelviTia.BimCore.Measurers;
using PelviTia.BimCore.Dimensioners;
using PelviTia.ElementExtentions;
using PelviTia.WorkshopDrawings.Measurers;
using PelviTia.Revit.FramingDimensioning.DataAccess.Repositories;


namespace PelviTia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        DocumentContainer _docH;
        ElementMeasureRule _measurementRule;
        DimensionTypesRepository _dimensionTypeProvider;
        View _view;
        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)
        {
            _docH = docH; _measurementRule = rule; _dimensionTypeProvider = dimensionTypeProvider; _view = view;
        }

        /// <summary>
        /// Returns null, not an empty list, when item is null.
        /// </summary>
        public IEnumerable<Dimension> Measure(Element item)
        {
            IList<Dimension> dims = null;

              if (item != null)
            {
                ElementMeasurerGeneric elementMeasurerGeneric = null;

                // Without a view, the measurer is built from the UI document alone.
                if (_view != null)
                {
                    elementMeasurerGeneric = new ElementMeasurerGeneric(_docH.UiDoc, new Common.ValueProviders.Implementations.QuickProvider<View>(_view));
                }
                else
                {
                    elementMeasurerGeneric = new ElementMeasurerGeneric(_docH.UiDoc);
                }

                // Set before MeasureElement is called, using the id stored on the rule's dimension
                // type.
                elementMeasurerGeneric.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);

                dims = elementMeasurerGeneric.MeasureElement(item, _measurementRule, _view);
            }

            return dims;
        }



    } 
}
