// Stand-in for the Revit API, which cannot be had outside Revit: only the members this project calls.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Holds the elements created in it, in creation order.
    /// </summary>
    public class Document
    {
        internal List<Element> Elements { get; } = new List<Element>();

        internal ElementId Add(Element element)
        {
            Elements.Add(element);
            return new ElementId(Elements.Count);
        }
    }
}
