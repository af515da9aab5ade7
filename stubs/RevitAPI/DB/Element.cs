// Stand-in for the Revit API, which cannot be had outside Revit: only the members this project calls.
using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An element belongs to the document it is created in, which gives it its id.
    /// </summary>
    public class Element
    {
        public Element(Document document)
        {
            Document = document;
            Id = document.Add(this);
        }

        public Document Document { get; }
        public ElementId Id { get; }
        public string UniqueId { get; } = Guid.NewGuid().ToString();
        public string Name { get; set; }
    }
}
