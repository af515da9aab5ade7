// Stand-in for the Revit API, which cannot be had outside Revit: only the members this project calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        /// <summary>
        /// Keeps the elements whose class is exactly the one given.
        /// </summary>
        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(e => e.GetType() == type);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}
