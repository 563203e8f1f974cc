// Plain stand-in for AvalonDock 2 (a docking library not served here) with only the members the
// mapping tool uses.
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;

namespace AvalonDock.Layout
{
    /// <summary>
    /// Content of the layout with its id, title and icon. The properties are dependency properties so
    /// that an item container style can set or bind them.
    /// </summary>
    [ContentProperty("Content")]
    public abstract class LayoutContent : LayoutElement
    {
        public static readonly DependencyProperty ContentIdProperty =
            DependencyProperty.Register("ContentId", typeof(string), typeof(LayoutContent));

        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(LayoutContent));

        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register("Content", typeof(object), typeof(LayoutContent),
                new PropertyMetadata(null, (d, e) => ((LayoutContent)d).OnLayoutChanged()));

        public static readonly DependencyProperty IconSourceProperty =
            DependencyProperty.Register("IconSource", typeof(ImageSource), typeof(LayoutContent));

        /// <summary>
        /// Names the content in a saved layout.
        /// </summary>
        public string ContentId
        {
            get { return (string)GetValue(ContentIdProperty); }
            set { SetValue(ContentIdProperty, value); }
        }

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public object Content
        {
            get { return GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        public ImageSource IconSource
        {
            get { return (ImageSource)GetValue(IconSourceProperty); }
            set { SetValue(IconSourceProperty, value); }
        }
    }
}
