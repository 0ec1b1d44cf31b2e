// Stand-in for the Revit API (Autodesk.Revit.DB): Revit is the host program and does not run here.
// A plain in-memory model: a document holds its elements, each with its own id.
using System;
using System.Collections.Generic;
using System.Drawing;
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
        private readonly Dictionary<string, Parameter> _parameters = new Dictionary<string, Parameter>();

        public Element(Document document)
        {
            Document = document;
            Id = document.Add(this);
        }

        public ElementId Id { get; }

        public Document Document { get; }

        public Parameter AddParameter(string name, bool isReadOnly = false)
        {
            return _parameters[name] = new Parameter(isReadOnly);
        }

        public Parameter LookupParameter(string name)
        {
            return _parameters.TryGetValue(name, out var parameter) ? parameter : null;
        }
    }

    public class Parameter
    {
        private string _value;

        internal Parameter(bool isReadOnly)
        {
            IsReadOnly = isReadOnly;
        }

        public bool IsReadOnly { get; }

        public bool Set(string value)
        {
            if (IsReadOnly)
            {
                return false;
            }

            _value = value;
            return true;
        }

        public string AsString()
        {
            return _value;
        }
    }

    public class View : Element
    {
        private string _name;

        public View(Document document) : base(document)
        {
        }

        /// <summary>
        /// As in Revit, a name that another view of the document has cannot be set.
        /// </summary>
        public string Name
        {
            get => _name;
            set
            {
                if (Document.Elements.OfType<View>().Any(view => view != this && view.Name == value))
                {
                    throw new ArgumentException("The name \"" + value + "\" is already in use.");
                }

                _name = value;
            }
        }
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document)
        {
        }

        public Bitmap PreviewImage { get; set; }

        public Bitmap GetPreviewImage(Size size)
        {
            return PreviewImage == null ? null : new Bitmap(PreviewImage, size);
        }
    }

    public class HostObjAttributes : ElementType
    {
        public HostObjAttributes(Document document) : base(document)
        {
        }
    }

    public enum WallKind
    {
        Unknown = -1,
        Basic = 0,
        Curtain = 1,
        Stacked = 2
    }

    public class WallType : HostObjAttributes
    {
        public WallType(Document document, WallKind kind) : base(document)
        {
            Kind = kind;
        }

        public WallKind Kind { get; }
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
