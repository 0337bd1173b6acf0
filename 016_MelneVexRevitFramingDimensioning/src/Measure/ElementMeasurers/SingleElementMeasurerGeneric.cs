using System.Collections.Generic;
using MelneVex.Common.ValueProviders.Implementations;
using MelneVex.ElementExtentions;
using MelneVex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using MelneVex.Revit.FramingDimensioning.DataAccess.Repositories;
using Autodesk.Revit.DB;

namespace MelneVex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

/// <summary>
/// <para>Обертка</para>
/// <para>Осуществляет работу с <see cref="ElementMeasurerGeneric"/> для одного элемента</para>
/// </summary>
public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
{
    /// <summary>
    /// Обрабатываемый документ
    /// </summary>
    DocumentContainer _docH;

    /// <summary>
    /// Rule that supplies the dimension style id and the measuring settings for each element.
    /// </summary>
    ElementMeasureRule _measurementRule;

    DimensionTypesRepository _dimensionTypeProvider;

    /// <summary>
    /// Вид, в котором измеряется элемент
    /// </summary>
    View _view;

    /// <summary>
    /// Класс осуществляет поэлементное построение размеров
    /// </summary>
    /// <param name="docH">Документ, в котором производится измерение элемента</param>
    /// <param name="rule">Правила измерения размеров для данной задачи</param>
    /// <param name="dimensionTypeProvider">Поставщик типов размеров</param>
    /// <param name="view">Вид, в котором измеряется элемент</param>
    public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)
    {
        _docH = docH;
        _measurementRule = rule;
        _dimensionTypeProvider = dimensionTypeProvider;
        _view = view;
    }


    public IEnumerable<Dimension> Measure(Element item)
    {
        IList<Dimension> rez = null;

        if (item is not null)
        {
            ElementMeasurerGeneric measurer = null;

            // Without a view the measurer is built from the UI document alone, so the dimensions
            // go wherever that constructor puts them.
            if (_view is not null)
            {
                measurer = new(_docH.UiDoc, new QuickProvider<View>(_view));
            }
            else
            {
                measurer = new(_docH.UiDoc);
            }

            // The dimension type is looked up by the rule's id each call and set before measuring,
            // so every dimension created for this element uses the rule's style.
            measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);

            rez = measurer.MeasureElement(item, _measurementRule, _view);

        }

        // Returns null, not an empty sequence, when the item is null, so callers must check for
        // null before enumerating.
        return rez;
    }
}
