using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace BrateRo.ElementUtils;

public static class CollectorUtils
{
    /// <summary>
    /// Every element of the given class in the document.
    /// </summary>
    public static List<Element> GetElementsOfClass(Document doc, Type type)
    {
        return new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
    }
}
