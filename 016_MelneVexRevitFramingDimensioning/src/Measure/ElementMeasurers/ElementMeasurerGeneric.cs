using System.Collections.Generic;
using MelneVex.Common.ValueProviders.Implementations;
using MelneVex.Common.ValueProviders.Interfaces;
using MelneVex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace MelneVex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

/// <summary>
/// Measures an element along its location line.
/// </summary>
public class ElementMeasurerGeneric
{
    /// <summary>
    /// The view to measure in when none is given
    /// </summary>
    IValueProvider<View> _viewProvider;

    /// <summary>
    /// Measures in the active view of the document.
    /// </summary>
    public ElementMeasurerGeneric(UIDocument uiDoc) : this(uiDoc, new QuickProvider<View>(uiDoc.ActiveView))
    {
    }

    public ElementMeasurerGeneric(UIDocument uiDoc, IValueProvider<View> viewProvider)
    {
        _viewProvider = viewProvider;
        Dimensioner = new Dimensioner(uiDoc.Document);
    }

    public Dimensioner Dimensioner { get; }

    /// <summary>
    /// One dimension between the two ends of the element's location line, in the view, or without
    /// one in the provided view; an element with no location line gets none.
    /// </summary>
    public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
    {
        List<Dimension> rez = new();

        if ((element.Location as LocationCurve)?.Curve is Line line)
        {
            MeasurementBase measurement = new() { MeasureLine = line };
            measurement.References.Append(line.GetEndPointReference(0));
            measurement.References.Append(line.GetEndPointReference(1));

            rez.Add(Dimensioner.CreateDimension(view ?? _viewProvider.Provide(), measurement));
        }

        return rez;
    }
}

/// <summary>
/// Creates the dimensions of a measurement in the document, of its dimension type.
/// </summary>
public class Dimensioner
{
    Document _doc;

    public Dimensioner(Document doc)
    {
        _doc = doc;
    }

    public DimensionType DimensionType { get; set; }

    public Dimension CreateDimension(View view, MeasurementBase measurement)
    {
        return _doc.Create.NewDimension(view, measurement.MeasureLine, measurement.References, DimensionType);
    }
}
