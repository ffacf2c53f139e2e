/*
 * Returns a Revit document's element list by passing the document and a type fixed at construction
 * to CollectorUtils.GetElementsOfCategoryClass.
 */
using PelviTia.Common.ValueProviders.Interfaces;
using PelviTia.ElementUtils;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace PelviTia.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        /// <summary>
        /// Set once by the constructor, without a null check, and reused on every Provide call.
        /// </summary>
        Type _type;
        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }

    }
}
