/*
 * Builds WPF bitmap images from files in the application's Images resource folder, using a pack
 * URI.
 */
using System;
using System.Windows.Media.Imaging;

namespace MappingTool.Utilities
{
    static class Utils
    {
        public static BitmapImage PackImage(string filename)
        {
            var image = new BitmapImage();
            // UriSource must be set between BeginInit and EndInit, and EndInit is where the image
            // loads from that URI.
            image.BeginInit();
            image.UriSource = new Uri("pack://application:,,,/AutomationMLMappingTool;component/Images/" + filename);
            image.EndInit();
            return image;
        }
    }
}
