/*
 * Stores one entry in a recent-files list: a path that never changes and a pinned flag that raises
 * change notifications. It serializes itself to XML as one element, with the flag as an attribute
 * and the path as the element's text. ReadXml reads back exactly that shape.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System;
using TalviLia.MVVMFramework.ViewModel;
using System.ComponentModel;

namespace MappingTool.Utilities
{
    public sealed class RecentFile : PropertyChangedBase, IXmlSerializable
    {
        private bool isPinned;
        private string path;

        /// <summary>
        /// XmlSerializer needs a parameterless constructor. An instance made this way has a null
        /// path until ReadXml fills it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public RecentFile()
        {
        }

        public RecentFile(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                throw new ArgumentException("The argument path must not be null or empty.");
            }

            IsPinned = false;

            this.path = path;
        }

        public bool IsPinned
        {
            get
            {
                return isPinned;
            }
            set
            {
                // Notification is raised only on an actual change, so setting the same value twice
                // causes no extra UI update.
                if (!Object.Equals(isPinned, value))
                {
                    this.isPinned = value;
                    this.NotifyOfPropertyChange(() => this.IsPinned);
                }
            }
        }

        public string Path
        {
            get
            {
                return path;
            }
        }

        #region IXmlSerializable Members

        XmlSchema IXmlSerializable.GetSchema()
        {
            return null;
        }

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            if (reader == null)
            {
                throw new ArgumentNullException("reader");
            }
            // IsPinned is read from the attribute WriteXml writes. The path is the element's text
            // content, and reading moves past the element.
            IsPinned = reader.GetAttribute("IsPinned") == Boolean.TrueString;
            path = reader.ReadElementContentAsString();
        }

        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }
            // The attribute has to be written before the text, because an XmlWriter accepts no
            // attributes once element content has started. bool.ToString writes "True" or "False",
            // and ReadXml checks for "True".
            writer.WriteAttributeString("IsPinned", IsPinned.ToString());
            writer.WriteString(Path);
        }

        #endregion IXmlSerializable Members
    }
}
