// Stand-in for the Revit API (Autodesk.Revit.DB): Revit is the host program and does not run here.
// A plain in-memory model: a document holds its elements, each with its own id.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value)
        {
            Value = value;
        }

        public long Value { get; }

        public override string ToString()
        {
            return Value.ToString();
        }
    }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        public IList<Element> Elements => _elements.AsReadOnly();

        internal ElementId Add(Element element)
        {
            _elements.Add(element);
            return new ElementId(_elements.Count);
        }
    }

    public class Element
    {
        public Element(Document document)
        {
            Document = document;
            Id = document.Add(this);
        }

        public ElementId Id { get; }

        public Document Document { get; }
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

    public class Dimension : Element
    {
        public Dimension(Document document) : base(document)
        {
        }
    }

    public class IndependentTag : Element
    {
        public IndependentTag(Document document) : base(document)
        {
        }
    }
}
