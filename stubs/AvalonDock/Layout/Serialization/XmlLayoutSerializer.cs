// Plain stand-in for AvalonDock 2 (a docking library not served here) with only the members the
// mapping tool uses.
using System;
using System.Linq;
using System.Xml;

namespace AvalonDock.Layout.Serialization
{
    /// <summary>
    /// Saves each anchorable's ContentId and hidden state as plain XML and applies a saved file to
    /// the anchorables of the current layout. Positions and sizes are not kept.
    /// </summary>
    public class XmlLayoutSerializer
    {
        private readonly DockingManager manager;

        public XmlLayoutSerializer(DockingManager manager)
        {
            this.manager = manager;
        }

        /// <summary>
        /// Raised for each saved anchorable found in the layout, so the handler can set its Content
        /// (the current content at first) and icon.
        /// </summary>
        public event EventHandler<LayoutSerializationCallbackEventArgs> LayoutSerializationCallback;

        public void Serialize(string filepath)
        {
            using (var writer = XmlWriter.Create(filepath, new XmlWriterSettings() { Indent = true }))
            {
                writer.WriteStartElement("LayoutRoot");
                foreach (var anchorable in manager.Layout.Descendents().OfType<LayoutAnchorable>())
                {
                    writer.WriteStartElement("LayoutAnchorable");
                    writer.WriteAttributeString("ContentId", anchorable.ContentId);
                    writer.WriteAttributeString("IsHidden", XmlConvert.ToString(anchorable.IsHidden));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Saved entries whose ContentId no anchorable in the layout has are skipped.
        /// </summary>
        public void Deserialize(string filepath)
        {
            var document = new XmlDocument();
            document.Load(filepath);
            foreach (XmlElement element in document.DocumentElement.SelectNodes("LayoutAnchorable"))
            {
                var contentId = element.GetAttribute("ContentId");
                var anchorable = manager.Layout.Descendents().OfType<LayoutAnchorable>().FirstOrDefault(a => a.ContentId == contentId);
                if (anchorable == null)
                    continue;

                var args = new LayoutSerializationCallbackEventArgs(anchorable, anchorable.Content);
                if (LayoutSerializationCallback != null)
                    LayoutSerializationCallback(this, args);
                anchorable.Content = args.Content;

                if (XmlConvert.ToBoolean(element.GetAttribute("IsHidden")))
                    anchorable.Hide();
                else
                    anchorable.Show();
            }
        }
    }

    public class LayoutSerializationCallbackEventArgs : EventArgs
    {
        public LayoutSerializationCallbackEventArgs(LayoutContent model, object content)
        {
            Model = model;
            Content = content;
        }

        public LayoutContent Model { get; private set; }

        public object Content { get; set; }
    }
}
