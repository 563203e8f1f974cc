/*
 * Wraps an XML node as a typed element that may hold a Requirements child of string type. The
 * constructor builds the Requirements accessor from the binder's member metadata, so that field is
 * set before any other member reads it. New_Requirements adds the child directly through the DOM.
 * The accessor reads, counts, appends and removes children through the owner's TypeBase helpers,
 * keyed by that same metadata.
 */
using Altova.Types;




namespace CAEX_ClassModel
{
	#region UnknownType

	public class UnknownTypeType : Altova.Xml.TypeBase
	{
	


public CAEX_ClassModel.xs.stringType New_Requirements()
		{
			// Exists recounts matching children on every call, so once a Requirements child is
			// present this throws instead of adding a second one.
			if( Requirements.Exists )
				throw new Altova.Xml.SchemaConformanceException("A Requirements node is already existent. It is not allowed to add more than one Requirements nodes to current element according to CAEX Schema");
			System.Xml.XmlDocument doc = Node.OwnerDocument;
			System.Xml.XmlNode node = doc.CreateElement("Requirements");
			// The new element is appended after any existing children of this node.
			Node.AppendChild(node);
			return new CAEX_ClassModel.xs.stringType(node);
		}

public MemberElement_Requirements Requirements = null;




		public new static Altova.Xml.Meta.ComplexType StaticInfo
		{
			get
			{
				// Each get builds a fresh ComplexType wrapper over this class's entry in the
				// binder's type table.
				return new Altova.Xml.Meta.ComplexType(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_altova_UnknownTypeType]);
			}
		}

		public UnknownTypeType(System.Xml.XmlNode init) : base(init)
		{
			instantiateMembers();
		}

		private void instantiateMembers()
		{
			Requirements = new MemberElement_Requirements(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_UnknownTypeType_altova_Requirements]);
		}

		internal class Enumerator : Altova.Xml.EnumeratorBase
		{
			public Enumerator(System.Collections.IEnumerator inner) : base(inner) {}
			public override object Current
				{get { return new CAEX_ClassModel.UnknownTypeType((System.Xml.XmlNode)InnerCurrent); }}
		}
		public class MemberElement_Requirements : System.Collections.IEnumerable
		{
			private Altova.Xml.TypeBase owner;
			private Altova.TypeInfo.MemberInfo info;
			
			public MemberElement_Requirements(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
			{
				this.owner = owner;
				this.info = info;
			}
			public CAEX_ClassModel.xs.stringType this[int i]{get{return At(i);}}
			public CAEX_ClassModel.xs.stringType At(int index){return new CAEX_ClassModel.xs.stringType(owner.GetElementAt(info, index));}
			public CAEX_ClassModel.xs.stringType First{get{return new CAEX_ClassModel.xs.stringType(owner.GetElementFirst(info));}}
			public CAEX_ClassModel.xs.stringType Last{get{return new CAEX_ClassModel.xs.stringType(owner.GetElementLast(info));}}
			public CAEX_ClassModel.xs.stringType Append()
			{
				 return new CAEX_ClassModel.xs.stringType(owner.CreateElement(info));
			}
			/// <summary>
			/// Exists is derived from Count, so it costs a fresh count of children on each read.
			/// </summary>
			public bool Exists{get{return Count > 0;}}
			public int Count{get{return owner.CountElement(info);}}
			public void Remove(){owner.RemoveElement(info);}
			public void RemoveAt(int index){owner.RemoveElementAt(info, index);}
			
			/// <summary>
			/// Each enumerated child is yielded as a stringType wrapper rather than a raw XmlNode.
			/// </summary>
			public System.Collections.IEnumerator GetEnumerator(){return new CAEX_ClassModel.xs.stringType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());}

			public Altova.Xml.Meta.Element Info{get{return new Altova.Xml.Meta.Element(info);}}
		}
		
	}
	#endregion // UnknownType
}
