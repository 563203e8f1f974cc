using System;
using System.Collections;
using System.Collections.Generic;

namespace CAEX_ClassModel
{
    /// <summary>
    /// Base of the nested Enumerator classes, which wrap each enumerated node in their own type.
    /// </summary>
    internal abstract class EnumeratorBase : Altova.Xml.EnumeratorBase
    {
        protected EnumeratorBase(IEnumerator inner) : base(inner)
        {
        }
    }

    /// <summary>
    /// A CAEX object that holds Attribute children.
    /// </summary>
    public interface IObjectWithAttributes
    {
        MemberElement_Attribute getAttributeField();
        AttributeType New_Attribute(string name);
        AttributeType GetAttribute(string name);
        List<AttributeType> GetDerivedAttributes();
    }

    /// <summary>
    /// A class that may derive from a base class through RefBaseClassPath.
    /// </summary>
    public interface IClassWithBaseClassReference
    {
        MemberAttribute_RefBaseClassPath GetRefBaseClassPath { get; }
    }

    /// <summary>
    /// Marks a class that can be instantiated as an InternalElement.
    /// </summary>
    public interface IInstantiable
    {
    }

    /// <summary>
    /// Thrown when a class cannot be instantiated because its references form a cycle.
    /// </summary>
    public class ClassInstantiationException : Exception
    {
        public ClassInstantiationException(string message) : base(message)
        {
        }
    }
}
