/*
 * Wraps dimension creation for one document. The Dimensioner keeps the document from construction
 * and a settable dimension type that each dimension it creates receives. IElementMeasurer
 * describes turning one item into its dimensions.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace PelviTia.BimCore.Measurers
{
    public interface IElementMeasurer<T>
    {
        IEnumerable<Dimension> Measure(T item);
    }
}

namespace PelviTia.BimCore.Dimensioners
{
    public class Dimensioner
    {
        Document _doc;
        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        /// <summary>
        /// Read at each CreateDimension call, so a change affects only later dimensions; left
        /// unset, it is null and is passed on as null.
        /// </summary>
        public DimensionType DimensionType { get; set; }

        public Dimension CreateDimension(View view, Line line, ReferenceArray references)
        {
            return _doc.Create.NewDimension(view, line, references, DimensionType);
        }
    }
}
