// Stands in for the Altova XML data-binding runtime: the base of the generated wrapper classes,
// their enumerator base and the schema exception. Written from the model's callers on System.Xml.

using System.Collections;
using System.Collections.Generic;
using System.Xml;
using Altova.TypeInfo;

namespace Altova.Xml
{
    /// <summary>
    /// Wraps one XML node (an element, or the document for the document root type) and reaches
    /// its attributes and child elements by member info.
    /// </summary>
    public class TypeBase
    {
        private readonly XmlNode node;

        public TypeBase(XmlNode node)
        {
            this.node = node;
        }

        public XmlNode Node
        {
            get { return node; }
        }

        /// <summary>
        /// The attribute node, or null when it is absent. For the unnamed member it is the
        /// element's text node, or null when the element has no text.
        /// </summary>
        public XmlNode GetAttribute(MemberInfo member)
        {
            if (member.LocalName == "")
            {
                foreach (XmlNode child in node.ChildNodes)
                    if (child is XmlText || child is XmlCDataSection)
                        return child;
                return null;
            }
            return XmlTreeOperations.FindAttribute(node, member);
        }

        public void RemoveAttribute(MemberInfo member)
        {
            XmlAttribute attribute = XmlTreeOperations.FindAttribute(node, member) as XmlAttribute;
            if (attribute != null)
                node.Attributes.Remove(attribute);
        }

        /// <summary>
        /// The index-th matching child element; throws ArgumentOutOfRangeException when there is
        /// none.
        /// </summary>
        public XmlNode GetElementAt(MemberInfo member, int index)
        {
            return XmlTreeOperations.FindElements(node, member)[index];
        }

        public XmlNode GetElementFirst(MemberInfo member)
        {
            return GetElementAt(member, 0);
        }

        public XmlNode GetElementLast(MemberInfo member)
        {
            List<XmlNode> elements = XmlTreeOperations.FindElements(node, member);
            return elements[elements.Count - 1];
        }

        /// <summary>
        /// Appends a new element for the member as the last child of the node.
        /// </summary>
        public XmlNode CreateElement(MemberInfo member)
        {
            XmlDocument document = node as XmlDocument ?? node.OwnerDocument;
            return node.AppendChild(document.CreateElement(member.LocalName, member.NamespaceURI));
        }

        public int CountElement(MemberInfo member)
        {
            return XmlTreeOperations.FindElements(node, member).Count;
        }

        /// <summary>
        /// Removes all matching child elements.
        /// </summary>
        public void RemoveElement(MemberInfo member)
        {
            foreach (XmlNode element in XmlTreeOperations.FindElements(node, member))
                node.RemoveChild(element);
        }

        public void RemoveElementAt(MemberInfo member, int index)
        {
            node.RemoveChild(GetElementAt(member, index));
        }
    }

    /// <summary>
    /// Base of the generated enumerators, which wrap each node of an inner enumerator.
    /// </summary>
    public abstract class EnumeratorBase : IEnumerator
    {
        private readonly IEnumerator inner;

        protected EnumeratorBase(IEnumerator inner)
        {
            this.inner = inner;
        }

        protected object InnerCurrent
        {
            get { return inner.Current; }
        }

        public abstract object Current { get; }

        public bool MoveNext()
        {
            return inner.MoveNext();
        }

        public void Reset()
        {
            inner.Reset();
        }
    }

    public class SchemaConformanceException : System.Exception
    {
        public SchemaConformanceException(string message) : base(message)
        {
        }
    }
}
