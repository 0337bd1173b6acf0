/*
 * Wraps a Revit element query as a value provider, storing the constructor's type and passing it
 * with each document to a collector helper.
 */
using MelneVex.Common.ValueProviders.Interfaces;
using MelneVex.ElementUtils;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace MelneVex.BimCore.Services.ElementProviders;

public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
{
    private readonly Type _type;

    public ElementsProviderOfType(Type type)
    {
        _type = type;
    }

    public List<Element> Provide(Document doc)
    {
        // Runs a new query on every call, because nothing is cached between calls.
        return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
    }
}
