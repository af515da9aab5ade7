/*
 * Wraps a Type set at construction as a value provider that returns, for each Revit document, what
 * CollectorUtils.GetElementsOfClass gives for it.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using BrateRo.Common.ValueProviders.Interfaces;
using BrateRo.ElementUtils;

namespace BrateRo.BimCore.Services.ElementProviders;

public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
{
    private Type _type;

    public ElementsProviderOfType(Type type)
    {
        _type = type;
    }
    /// <summary>
    /// The return type allows null, so callers should check it.
    /// </summary>
    public List<Element>? Provide(Document doc)
    {
        return CollectorUtils.GetElementsOfClass(doc, _type);
    }
}
