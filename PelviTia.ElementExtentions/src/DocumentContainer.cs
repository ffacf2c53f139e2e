/*
 * Holds one UI document, fixed at construction, for the classes that receive this container.
 */
using Autodesk.Revit.UI;

namespace PelviTia.ElementExtentions;

public class DocumentContainer
{
    public DocumentContainer(UIDocument uiDoc)
    {
        UiDoc = uiDoc;
    }

    public UIDocument UiDoc { get; }
}
