using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace CAEX_ClassModel
{
    /// <summary>
    /// One revision of a CAEX object: its date, author, versions and comment.
    /// </summary>
    public class RevisionType : CAEXBasicObject
    {
        public RevisionType.MemberElement_RevisionDate RevisionDate;
        public RevisionType.MemberElement_OldVersion OldVersion;
        public RevisionType.MemberElement_NewVersion NewVersion;
        public RevisionType.MemberElement_AuthorName AuthorName;
        public RevisionType.MemberElement_Comment Comment;

        /// <summary>
        /// Adds the OldVersion after the RevisionDate.
        /// </summary>
        public xs.stringType New_OldVersion()
        {
            return new xs.stringType(insertChildInOrder("OldVersion"));
        }

        /// <summary>
        /// Adds the NewVersion after the RevisionDate and any OldVersion.
        /// </summary>
        public xs.stringType New_NewVersion()
        {
            return new xs.stringType(insertChildInOrder("NewVersion"));
        }

        /// <summary>
        /// Adds the Comment at the end.
        /// </summary>
        public xs.stringType New_Comment()
        {
            return new xs.stringType(insertChildInOrder("Comment"));
        }

        public new static Altova.Xml.Meta.ComplexType StaticInfo
        {
            get
            {
                return new Altova.Xml.Meta.ComplexType(CAEX_ClassModel_TypeInfo.binder.Types[CAEX_ClassModel_TypeInfo._altova_ti_altova_RevisionType]);
            }
        }

        public RevisionType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        private void instantiateMembers()
        {
            RevisionDate = new MemberElement_RevisionDate(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_RevisionType_altova_RevisionDate]);
            OldVersion = new MemberElement_OldVersion(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_RevisionType_altova_OldVersion]);
            NewVersion = new MemberElement_NewVersion(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_RevisionType_altova_NewVersion]);
            AuthorName = new MemberElement_AuthorName(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_RevisionType_altova_AuthorName]);
            Comment = new MemberElement_Comment(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_RevisionType_altova_Comment]);
        }

        internal new class Enumerator : EnumeratorBase
        {
            public Enumerator(System.Collections.IEnumerator inner) : base(inner)
            {
            }

            public override object Current
            {
                get
                {
                    return new RevisionType((XmlNode)InnerCurrent);
                }
            }
        }

        public class MemberElement_RevisionDate : System.Collections.IEnumerable
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_RevisionDate(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            public xs.dateTimeType this[int i]
            {
                get
                {
                    return At(i);
                }
            }

            public xs.dateTimeType At(int index)
            {
                return new xs.dateTimeType(owner.GetElementAt(info, index));
            }

            public xs.dateTimeType First
            {
                get
                {
                    return new xs.dateTimeType(owner.GetElementFirst(info));
                }
            }

            public xs.dateTimeType Last
            {
                get
                {
                    return new xs.dateTimeType(owner.GetElementLast(info));
                }
            }

            public xs.dateTimeType Append()
            {
                return new xs.dateTimeType(owner.CreateElement(info));
            }

            public bool Exists
            {
                get
                {
                    return Count > 0;
                }
            }

            public int Count
            {
                get
                {
                    return owner.CountElement(info);
                }
            }

            public void Remove()
            {
                owner.RemoveElement(info);
            }

            public void RemoveAt(int index)
            {
                owner.RemoveElementAt(info, index);
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new xs.dateTimeType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }

            public Altova.Xml.Meta.Element Info
            {
                get
                {
                    return new Altova.Xml.Meta.Element(info);
                }
            }
        }

        public class MemberElement_OldVersion : System.Collections.IEnumerable
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_OldVersion(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            public xs.stringType this[int i]
            {
                get
                {
                    return At(i);
                }
            }

            public xs.stringType At(int index)
            {
                return new xs.stringType(owner.GetElementAt(info, index));
            }

            public xs.stringType First
            {
                get
                {
                    return new xs.stringType(owner.GetElementFirst(info));
                }
            }

            public xs.stringType Last
            {
                get
                {
                    return new xs.stringType(owner.GetElementLast(info));
                }
            }

            public xs.stringType Append()
            {
                return new xs.stringType(owner.CreateElement(info));
            }

            public bool Exists
            {
                get
                {
                    return Count > 0;
                }
            }

            public int Count
            {
                get
                {
                    return owner.CountElement(info);
                }
            }

            public void Remove()
            {
                owner.RemoveElement(info);
            }

            public void RemoveAt(int index)
            {
                owner.RemoveElementAt(info, index);
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new xs.stringType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }

            public Altova.Xml.Meta.Element Info
            {
                get
                {
                    return new Altova.Xml.Meta.Element(info);
                }
            }
        }

        public class MemberElement_NewVersion : System.Collections.IEnumerable
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_NewVersion(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            public xs.stringType this[int i]
            {
                get
                {
                    return At(i);
                }
            }

            public xs.stringType At(int index)
            {
                return new xs.stringType(owner.GetElementAt(info, index));
            }

            public xs.stringType First
            {
                get
                {
                    return new xs.stringType(owner.GetElementFirst(info));
                }
            }

            public xs.stringType Last
            {
                get
                {
                    return new xs.stringType(owner.GetElementLast(info));
                }
            }

            public xs.stringType Append()
            {
                return new xs.stringType(owner.CreateElement(info));
            }

            public bool Exists
            {
                get
                {
                    return Count > 0;
                }
            }

            public int Count
            {
                get
                {
                    return owner.CountElement(info);
                }
            }

            public void Remove()
            {
                owner.RemoveElement(info);
            }

            public void RemoveAt(int index)
            {
                owner.RemoveElementAt(info, index);
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new xs.stringType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }

            public Altova.Xml.Meta.Element Info
            {
                get
                {
                    return new Altova.Xml.Meta.Element(info);
                }
            }
        }

        public class MemberElement_AuthorName : System.Collections.IEnumerable
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_AuthorName(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            public xs.stringType this[int i]
            {
                get
                {
                    return At(i);
                }
            }

            public xs.stringType At(int index)
            {
                return new xs.stringType(owner.GetElementAt(info, index));
            }

            public xs.stringType First
            {
                get
                {
                    return new xs.stringType(owner.GetElementFirst(info));
                }
            }

            public xs.stringType Last
            {
                get
                {
                    return new xs.stringType(owner.GetElementLast(info));
                }
            }

            public xs.stringType Append()
            {
                return new xs.stringType(owner.CreateElement(info));
            }

            public bool Exists
            {
                get
                {
                    return Count > 0;
                }
            }

            public int Count
            {
                get
                {
                    return owner.CountElement(info);
                }
            }

            public void Remove()
            {
                owner.RemoveElement(info);
            }

            public void RemoveAt(int index)
            {
                owner.RemoveElementAt(info, index);
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new xs.stringType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }

            public Altova.Xml.Meta.Element Info
            {
                get
                {
                    return new Altova.Xml.Meta.Element(info);
                }
            }
        }

        public class MemberElement_Comment : System.Collections.IEnumerable
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_Comment(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            public xs.stringType this[int i]
            {
                get
                {
                    return At(i);
                }
            }

            public xs.stringType At(int index)
            {
                return new xs.stringType(owner.GetElementAt(info, index));
            }

            public xs.stringType First
            {
                get
                {
                    return new xs.stringType(owner.GetElementFirst(info));
                }
            }

            public xs.stringType Last
            {
                get
                {
                    return new xs.stringType(owner.GetElementLast(info));
                }
            }

            public xs.stringType Append()
            {
                return new xs.stringType(owner.CreateElement(info));
            }

            public bool Exists
            {
                get
                {
                    return Count > 0;
                }
            }

            public int Count
            {
                get
                {
                    return owner.CountElement(info);
                }
            }

            public void Remove()
            {
                owner.RemoveElement(info);
            }

            public void RemoveAt(int index)
            {
                owner.RemoveElementAt(info, index);
            }

            public System.Collections.IEnumerator GetEnumerator()
            {
                return new xs.stringType.Enumerator(Altova.Xml.XmlTreeOperations.GetElements(owner.Node, info).GetEnumerator());
            }

            public Altova.Xml.Meta.Element Info
            {
                get
                {
                    return new Altova.Xml.Meta.Element(info);
                }
            }
        }
    }
}
