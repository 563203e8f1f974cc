/*
 * Wraps XML DOM nodes as typed objects for a set of CAEX schema types. Each wrapper's constructor
 * passes its node to the base class and then builds one accessor object per XML attribute, using
 * member metadata looked up by index in CAEX_ClassModel_TypeInfo.binder. Accessors keep no value
 * of their own. They read, write, test and remove the attribute on the owner's node through
 * XmlTreeOperations and the owner's attribute methods, so changes made directly to the XML show up
 * at once. The nested Enumerator classes turn each node yielded by an inner enumerator into a new
 * wrapper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using Altova.Xml;

namespace CAEX_ClassModel
{
	/// <summary>
	/// Wrapper with two attribute accessors, Path and Alias, both bound to this object as owner.
	/// </summary>
	public class ExternalReferenceType : CAEXBasicObject
	{
		#region Attributes 
		/// <summary>
		/// Assigned by instantiateMembers in the constructor, so after construction these fields
		/// are never null unless reassigned.
		/// </summary>
		public MemberAttribute_Path Path;
		public MemberAttribute_Alias Alias;
		#endregion Attributes 

		/// <summary>
		/// Hides the base StaticInfo with `new`. Each read builds a new ComplexType around the
		/// binder's type entry, so two reads return different objects.
		/// </summary>
		public new static Altova.Xml.Meta.ComplexType StaticInfo
		{
			get {return new Altova.Xml.Meta.ComplexType(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_altova_ExternalReferenceType]);}
		}
		/// <summary>
		/// The base constructor runs first with the node. The accessors only keep a reference to
		/// this owner and read owner.Node lazily on each access.
		/// </summary>
		public ExternalReferenceType(System.Xml.XmlNode init) : base(init)
		{ instantiateMembers(); }

		/// <summary>
		/// The index constants select this type's member metadata. Using the wrong constant would
		/// bind an accessor to another attribute's name.
		/// </summary>
		private void instantiateMembers()
		{
			Path = new MemberAttribute_Path(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_ExternalReferenceType_altova_Path]);
			Alias = new MemberAttribute_Alias(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_ExternalReferenceType_altova_Alias]);
		}

		/// <summary>
		/// Current builds a new wrapper on every read, so reading it twice gives two distinct
		/// objects over the same node. The cast throws InvalidCastException if the inner item is
		/// not an XmlNode.
		/// </summary>
		internal class Enumerator : EnumeratorBase
		{
			public Enumerator(IEnumerator inner) : base(inner) { }
			public override object Current
			{
				get
				{
					return new ExternalReferenceType((System.Xml.XmlNode)InnerCurrent);
				}
			}
		}
		#region Attribute Path
		/// <summary>
		/// Accessor for one attribute. It stores only the owner and the member metadata, with no
		/// cached value.
		/// </summary>
		public class MemberAttribute_Path
		{
			private Altova.Xml.TypeBase owner;
			private Altova.TypeInfo.MemberInfo info;

			public MemberAttribute_Path(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
			{
				this.owner = owner;
				this.info = info;
			}

			public string Value
			{
	            get
				{
					// Finds the attribute on the owner's node using the metadata, then converts it
					// to a string through the same metadata.
					return XmlTreeOperations.CastToString(XmlTreeOperations.FindAttribute(owner.Node, info), info);
				} 
				set
				{
					// Writes through XmlTreeOperations on the owner's node rather than through the
					// owner object.
					XmlTreeOperations.SetValue(owner.Node, info, value);
				}
			}

			/// <summary>
			/// Reports presence by checking owner.GetAttribute for null, a different lookup path
			/// from the getter's FindAttribute.
			/// </summary>
			public bool Exists()
			{
				return owner.GetAttribute(this.info) != null;
			}
		
			public void Remove()
			{
				owner.RemoveAttribute(this.info);
			}

			/// <summary>
			/// Returns a new metadata wrapper on each call.
			/// </summary>
			public Altova.Xml.Meta.Attribute Info
			{
				get {return new Altova.Xml.Meta.Attribute(info);}
			}
		}
		#endregion
		#region Attribute Alias
		/// <summary>
		/// Same pattern as the Path accessor, bound to the Alias member metadata.
		/// </summary>
		public class MemberAttribute_Alias
		{
			private Altova.Xml.TypeBase owner;
			private Altova.TypeInfo.MemberInfo info;

			public MemberAttribute_Alias(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
			{
				this.owner = owner;
				this.info = info;
			}

			public string Value
			{
	            get
				{
					return XmlTreeOperations.CastToString(XmlTreeOperations.FindAttribute(owner.Node, info), info);
				} 
				set
				{
					XmlTreeOperations.SetValue(owner.Node, info, value);
				}
			}

			public bool Exists()
			{
				return owner.GetAttribute(this.info) != null;
			}
		
			public void Remove()
			{
				owner.RemoveAttribute(this.info);
			}

			public Altova.Xml.Meta.Attribute Info
			{
				get {return new Altova.Xml.Meta.Attribute(info);}
			}
		}
		#endregion
	} // end of class ExternalReferenceType

	/// <summary>
	/// Derives from TypeBase directly rather than CAEXBasicObject and has no attribute accessors.
	/// Its StaticInfo returns a SimpleType and does not use `new`.
	/// </summary>
	public class AttributeDataTypeType : Altova.Xml.TypeBase
	{
		public static Altova.Xml.Meta.SimpleType StaticInfo
		{
			get {return new Altova.Xml.Meta.SimpleType(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_altova_AttributeDataTypeType]);}
		}
		public AttributeDataTypeType(System.Xml.XmlNode init) : base(init)
		{ instantiateMembers(); }

		/// <summary>
		/// Empty, so construction only stores the node through the base constructor.
		/// </summary>
		private void instantiateMembers()
		{
		}
	} // end of class AttributeDataTypeType

	/// <summary>
	/// Wrapper with a single attribute accessor, CorrespondingAttributePath.
	/// </summary>
	public class RefSemanticType : CAEXBasicObject
	{
		#region Attributes 
		public MemberAttribute_CorrespondingAttributePath CorrespondingAttributePath;
		#endregion Attributes 

		/// <summary>
		/// Builds a new ComplexType from this type's binder entry on every read.
		/// </summary>
		public new static Altova.Xml.Meta.ComplexType StaticInfo
		{
			get {return new Altova.Xml.Meta.ComplexType(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_altova_RefSemanticType]);}
		}
		public RefSemanticType(System.Xml.XmlNode init) : base(init)
		{ instantiateMembers(); }

		private void instantiateMembers()
		{
			CorrespondingAttributePath = new MemberAttribute_CorrespondingAttributePath(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_RefSemanticType_altova_CorrespondingAttributePath]);
		}

		/// <summary>
		/// Wraps each inner item as a new RefSemanticType. The same cast rule applies: the inner
		/// item must be an XmlNode.
		/// </summary>
		internal class Enumerator : EnumeratorBase
		{
			public Enumerator(IEnumerator inner) : base(inner) { }
			public override object Current
			{
				get
				{
					return new RefSemanticType((System.Xml.XmlNode)InnerCurrent);
				}
			}
		}
		#region Attribute CorrespondingAttributePath
		/// <summary>
		/// Reads and writes go straight to the owner's node each time, so the value always reflects
		/// the current XML.
		/// </summary>
		public class MemberAttribute_CorrespondingAttributePath
		{
			private Altova.Xml.TypeBase owner;
			private Altova.TypeInfo.MemberInfo info;

			public MemberAttribute_CorrespondingAttributePath(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
			{
				this.owner = owner;
				this.info = info;
			}

			public string Value
			{
	            get
				{
					return XmlTreeOperations.CastToString(XmlTreeOperations.FindAttribute(owner.Node, info), info);
				} 
				set
				{
					XmlTreeOperations.SetValue(owner.Node, info, value);
				}
			}

			public bool Exists()
			{
				return owner.GetAttribute(this.info) != null;
			}
		
			public void Remove()
			{
				owner.RemoveAttribute(this.info);
			}

			public Altova.Xml.Meta.Attribute Info
			{
				get {return new Altova.Xml.Meta.Attribute(info);}
			}
		}
		#endregion
	} // end of class RefSemanticType

	/// <summary>
	/// Wrapper pairing two name attributes, SystemUnitInterfaceName and RoleInterfaceName, each
	/// with its own accessor.
	/// </summary>
	public class InterfaceNameMappingType : CAEXBasicObject
	{
		#region Attributes 
		public MemberAttribute_SystemUnitInterfaceName SystemUnitInterfaceName;
		public MemberAttribute_RoleInterfaceName RoleInterfaceName;
		#endregion Attributes 

		public new static Altova.Xml.Meta.ComplexType StaticInfo
		{
			get {return new Altova.Xml.Meta.ComplexType(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_altova_InterfaceNameMappingType]);}
		}
		public InterfaceNameMappingType(System.Xml.XmlNode init) : base(init)
		{ instantiateMembers(); }

		/// <summary>
		/// Both accessors share this object as owner but get separate member metadata, so they
		/// address separate attributes on the same node.
		/// </summary>
		private void instantiateMembers()
		{
			SystemUnitInterfaceName = new MemberAttribute_SystemUnitInterfaceName(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_InterfaceNameMappingType_altova_SystemUnitInterfaceName]);
			RoleInterfaceName = new MemberAttribute_RoleInterfaceName(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_InterfaceNameMappingType_altova_RoleInterfaceName]);
		}

		/// <summary>
		/// Produces a new InterfaceNameMappingType for each node from the inner enumerator.
		/// </summary>
		internal class Enumerator : EnumeratorBase
		{
			public Enumerator(IEnumerator inner) : base(inner) { }
			public override object Current
			{
				get
				{
					return new InterfaceNameMappingType((System.Xml.XmlNode)InnerCurrent);
				}
			}
		}
		#region Attribute SystemUnitInterfaceName
		/// <summary>
		/// Accessor for SystemUnitInterfaceName. Remove deletes the attribute from the owner's
		/// node, after which Exists returns false.
		/// </summary>
		public class MemberAttribute_SystemUnitInterfaceName
		{
			private Altova.Xml.TypeBase owner;
			private Altova.TypeInfo.MemberInfo info;

			public MemberAttribute_SystemUnitInterfaceName(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
			{
				this.owner = owner;
				this.info = info;
			}

			public string Value
			{
	            get
				{
					return XmlTreeOperations.CastToString(XmlTreeOperations.FindAttribute(owner.Node, info), info);
				} 
				set
				{
					XmlTreeOperations.SetValue(owner.Node, info, value);
				}
			}

			public bool Exists()
			{
				return owner.GetAttribute(this.info) != null;
			}
		
			public void Remove()
			{
				owner.RemoveAttribute(this.info);
			}

			public Altova.Xml.Meta.Attribute Info
			{
				get {return new Altova.Xml.Meta.Attribute(info);}
			}
		}
		#endregion
		#region Attribute RoleInterfaceName
		/// <summary>
		/// Accessor for RoleInterfaceName, built the same way. Setting Value writes the attribute
		/// on the owner's node through XmlTreeOperations.SetValue.
		/// </summary>
		public class MemberAttribute_RoleInterfaceName
		{
			private Altova.Xml.TypeBase owner;
			private Altova.TypeInfo.MemberInfo info;

			public MemberAttribute_RoleInterfaceName(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
			{
				this.owner = owner;
				this.info = info;
			}

			public string Value
			{
	            get
				{
					return XmlTreeOperations.CastToString(XmlTreeOperations.FindAttribute(owner.Node, info), info);
				} 
				set
				{
					XmlTreeOperations.SetValue(owner.Node, info, value);
				}
			}

			public bool Exists()
			{
				return owner.GetAttribute(this.info) != null;
			}
		
			public void Remove()
			{
				owner.RemoveAttribute(this.info);
			}

			public Altova.Xml.Meta.Attribute Info
			{
				get {return new Altova.Xml.Meta.Attribute(info);}
			}
		}
		#endregion
	} // end of class InterfaceNameMappingType
} // end of namespace CAEX_ClassModel
