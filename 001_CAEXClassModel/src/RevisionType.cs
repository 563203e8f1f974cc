/*
 * Wraps a CAEX Revision element as typed members that read and add its child elements on demand.
 * The constructor passes the node to the base class first and then builds one member object for
 * each child kind. Each member object holds only the owner and the binding entry that picks out
 * its child, so every query goes back to the XML instead of a kept copy. The New_ methods place
 * children through the base class's ordered insertion, while each member's Append goes through the
 * owner's CreateElement.
 */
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
        /// <summary>
        /// These fields are public and reassignable, and they are set only in instantiateMembers.
        /// RevisionDate and AuthorName have no New_ method here, so they are added only through
        /// their member's Append.
        /// </summary>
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
            // Each call adds another OldVersion element. Nothing here checks whether one already
            // exists, unlike New_RoleRequirements on InternalElementType, which throws.
            return new xs.stringType(insertChildInOrder("OldVersion"));
        }

        /// <summary>
        /// Adds the NewVersion after the RevisionDate and any OldVersion.
        /// </summary>
        public xs.stringType New_NewVersion()
        {
            // As with New_OldVersion, repeated calls add further NewVersion elements without any
            // check.
            return new xs.stringType(insertChildInOrder("NewVersion"));
        }

        /// <summary>
        /// Adds the Comment at the end.
        /// </summary>
        public xs.stringType New_Comment()
        {
            // Nothing limits the count here either: each call adds one more Comment element.
            return new xs.stringType(insertChildInOrder("Comment"));
        }

        /// <summary>
        /// The base constructor runs with the node before instantiateMembers, so all five member
        /// fields are still null while the base constructor runs.
        /// </summary>
        public RevisionType(XmlNode init) : base(init)
        {
            instantiateMembers();
        }

        /// <summary>
        /// Each member looks up its binding entry at a fixed index in the shared type table. That
        /// index is what ties a field to its schema child, so pairing a field with another member's
        /// index would make it read and create the wrong element.
        /// </summary>
        private void instantiateMembers()
        {
            RevisionDate = new MemberElement_RevisionDate(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_RevisionType_altova_RevisionDate]);
            OldVersion = new MemberElement_OldVersion(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_RevisionType_altova_OldVersion]);
            NewVersion = new MemberElement_NewVersion(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_RevisionType_altova_NewVersion]);
            AuthorName = new MemberElement_AuthorName(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_RevisionType_altova_AuthorName]);
            Comment = new MemberElement_Comment(this, CAEX_ClassModel_TypeInfo.binder.Members[CAEX_ClassModel_TypeInfo._altova_mi_altova_RevisionType_altova_Comment]);
        }

        /// <summary>
        /// Holds no data of its own. First, Append and Count each ask the owner again, so the
        /// answers follow the current node. Because Exists is derived from Count, it counts the
        /// children on every call.
        /// </summary>
        public class MemberElement_RevisionDate
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_RevisionDate(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            public xs.dateTimeType First
            {
                get
                {
                    return new xs.dateTimeType(owner.GetElementFirst(info));
                }
            }

            /// <summary>
            /// Unlike the New_ methods on RevisionType, Append calls the owner's CreateElement
            /// rather than insertChildInOrder.
            /// </summary>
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
        }

        /// <summary>
        /// Same shape as MemberElement_RevisionDate, except that its children are read and created
        /// as strings.
        /// </summary>
        public class MemberElement_OldVersion
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_OldVersion(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            public xs.stringType First
            {
                get
                {
                    return new xs.stringType(owner.GetElementFirst(info));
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
        }

        /// <summary>
        /// Same shape as MemberElement_OldVersion, for the NewVersion child.
        /// </summary>
        public class MemberElement_NewVersion
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_NewVersion(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            public xs.stringType First
            {
                get
                {
                    return new xs.stringType(owner.GetElementFirst(info));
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
        }

        /// <summary>
        /// Same shape as MemberElement_OldVersion. AuthorName has no New_ method on RevisionType,
        /// so Append is the only way this class offers to add one.
        /// </summary>
        public class MemberElement_AuthorName
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_AuthorName(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            public xs.stringType First
            {
                get
                {
                    return new xs.stringType(owner.GetElementFirst(info));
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
        }

        /// <summary>
        /// Same shape as MemberElement_OldVersion, for the Comment child.
        /// </summary>
        public class MemberElement_Comment
        {
            private Altova.Xml.TypeBase owner;
            private Altova.TypeInfo.MemberInfo info;

            public MemberElement_Comment(Altova.Xml.TypeBase owner, Altova.TypeInfo.MemberInfo info)
            {
                this.owner = owner;
                this.info = info;
            }

            public xs.stringType First
            {
                get
                {
                    return new xs.stringType(owner.GetElementFirst(info));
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
        }
    }
}
