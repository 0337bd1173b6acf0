// Stand-in for the CAD host's API (Revit): a model is a Document holding the Elements made with it.
// Not the host's library; no transactions.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value)
        {
            Value = value;
        }

        public long Value { get; }

        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;

        public override int GetHashCode() => Value.GetHashCode();

        public override string ToString() => Value.ToString();
    }

    public enum StorageType
    {
        None,
        Integer
    }

    public class Location
    {
    }

    public class LocationCurve : Location
    {
        public LocationCurve(Curve curve)
        {
            Curve = curve;
        }

        public Curve Curve { get; set; }
    }

    /// <summary>
    /// Constructing an element adds it to the document, which gives it the next id.
    /// </summary>
    public class Element
    {
        public Element(Document document)
        {
            Document = document;
            Id = document.Add(this);
        }

        public ElementId Id { get; }

        public string UniqueId { get; } = Guid.NewGuid().ToString();

        public Document Document { get; }

        public Location Location { get; set; }
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document)
        {
        }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document)
        {
        }
    }

    public class DimensionType : ElementType
    {
        public DimensionType(Document document) : base(document)
        {
        }
    }

    public class FamilyInstance : Element
    {
        public FamilyInstance(Document document) : base(document)
        {
        }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document)
        {
        }
    }

    public class View : Element
    {
        internal readonly HashSet<ElementId> HiddenIds = new HashSet<ElementId>();

        public View(Document document) : base(document)
        {
        }

        public void HideElements(ICollection<ElementId> elementIdSet) => HiddenIds.UnionWith(elementIdSet);
    }

    public class Dimension : Element
    {
        internal Dimension(Document document) : base(document)
        {
        }

        public View View { get; internal set; }

        public Curve Curve { get; internal set; }

        public ReferenceArray References { get; internal set; }

        public DimensionType DimensionType { get; set; }

        public double? Value { get; internal set; }
    }

    public class Document
    {
        internal readonly List<Element> Elements = new List<Element>();

        public Document()
        {
            Create = new Creation.Document(this);
        }

        public Creation.Document Create { get; }

        public Element GetElement(ElementId id) => Elements.FirstOrDefault(e => e.Id.Equals(id));

        internal ElementId Add(Element element)
        {
            Elements.Add(element);
            return new ElementId(Elements.Count);
        }
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        /// <summary>
        /// Only the elements that the view does not hide.
        /// </summary>
        public FilteredElementCollector(Document document, ElementId viewId) : this(document)
        {
            var view = (View)document.GetElement(viewId);
            _elements = _elements.Where(e => !view.HiddenIds.Contains(e.Id));
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public FilteredElementCollector WhereElementIsNotElementType()
        {
            _elements = _elements.Where(e => !(e is ElementType));
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();

        public ICollection<ElementId> ToElementIds() => _elements.Select(e => e.Id).ToList();
    }
}
