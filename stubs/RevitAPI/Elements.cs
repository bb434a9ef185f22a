// Stand-in for the document and elements of the Revit API (Autodesk.Revit.DB), which runs only
// inside Revit. Public constructors and setters let a test or the example make what Revit hands in.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        internal List<Element> Elements { get; } = new List<Element>();

        public Element GetElement(ElementId id) => Elements.Find(element => element.Id == id);
    }

    public class ElementId
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }

        public override string ToString() => IntegerValue.ToString();

        public override bool Equals(object obj) => obj is ElementId other && other.IntegerValue == IntegerValue;
        public override int GetHashCode() => IntegerValue;
        public static bool operator ==(ElementId a, ElementId b) => Equals(a, b);
        public static bool operator !=(ElementId a, ElementId b) => !Equals(a, b);
    }

    public class Element
    {
        private static int _lastId;

        /// <summary>
        /// The new element gets the next id and a new unique id, and joins the document.
        /// </summary>
        public Element(Document document)
        {
            Document = document;
            Id = new ElementId(Interlocked.Increment(ref _lastId));
            UniqueId = Guid.NewGuid().ToString();
            document?.Elements.Add(this);
        }

        public ElementId Id { get; }
        public string UniqueId { get; set; }
        public Document Document { get; }
        public Location Location { get; set; }

        /// <summary>
        /// The id of the element's type, which GetTypeId gives.
        /// </summary>
        public ElementId TypeId { get; set; }

        public List<Parameter> Parameters { get; } = new List<Parameter>();

        public ElementId GetTypeId() => TypeId;

        public Parameter LookupParameter(string name) => Parameters.Find(parameter => parameter.Name == name);
    }

    public class Parameter
    {
        private readonly double _value;

        public Parameter(string name, double value)
        {
            Name = name;
            _value = value;
        }

        internal string Name { get; }

        public double AsDouble() => _value;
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

        public Curve Curve { get; }
    }

    // Named by the project only: nothing reads a member of these.
    public class Reference
    {
    }

    public class ReferenceArray
    {
    }

    public class Dimension
    {
    }

    public class IndependentTag
    {
    }

    public class FamilySymbol : Element
    {
        public FamilySymbol(Document document) : base(document)
        {
        }
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}
