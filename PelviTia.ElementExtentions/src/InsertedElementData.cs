/*
 * Keeps a list of pairs that link a related Revit element to an inserted one. AddItem appends
 * pairs and recreates the list if it was set to null, while Delete removes the first pair whose
 * inserted element has a matching UniqueId.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace PelviTia.ElementExtentions.StorageClasses;


public class InsertedElementData
{
    public List<InsertedElementDataItem> Items;

    public InsertedElementData()
    {
        Items = new List<InsertedElementDataItem>();
    }
    public InsertedElementDataItem AddItem(Element RelatedElement,Element InsertedElement)
    {
        var item = new InsertedElementDataItem();
        item.RelatedElement = RelatedElement;
        item.InsertedElement = InsertedElement;
        AddItem(item);
        return item;
    }
    public void AddItem(InsertedElementDataItem item)
    {
        // Items is a public field, so outside code may have set it to null.
        if (Items == null)
            Items = new List<InsertedElementDataItem>();
        Items.Add(item);
    }
    /// <summary>
    ///  specifically deletes
    /// </summary>
    public void Delete(Element Inserted)
    {
            if (Items != null)
            {
                foreach (var item in Items)
                {
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Returning right after Remove ends the foreach before it advances over
                        // the changed list, which would throw.
                        return;
                    }
                }
            }
    }
}
