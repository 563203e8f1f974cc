using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Markup;

namespace MappingTool.Controls.MarkupExtensions
{
    /// <summary>
    /// This class presents a MarkupExtension that checks if an Image is displayed on high or low resolutions and loads the corresponding Image-File. 
    /// </summary>
    public class ImageResolutionExtension : MarkupExtension
    {
        #region Properties
        /// <summary>
        /// The source of the Imge file that should be loaded.
        /// </summary>
        public string Source
        {
            get
            {
                return source;
            }
            set
            {
                // Callers give a path relative to the Images folder of the AutomationMLMappingTool
                // assembly; the getter returns the full pack URI, so assigning that result back
                // would add the prefix twice.
                source = "pack://application:,,,/AutomationMLMappingTool;component/Images/" + value;
            }
        }
        private string source;

        /// <summary>
        /// The Size of the Image file that should be loaded.
        /// </summary>
        public double Size
        {
            get { return size; }
            set { size = value; }
        }
        private double size;
        #endregion //Properties

        #region Methods
        /// <summary>
        /// Provides a value to the Image-TargetView which defines the source of the Image.
        /// </summary>
        /// <param name="serviceProvider">The ServiceProvider-Object that provides the controlsource.</param>
        /// <returns>Returns the resolution-matching BItmapFrame.</returns>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            var rootProvider = serviceProvider.GetService(typeof(IProvideValueTarget)) as IProvideValueTarget;
            var element = rootProvider.TargetObject as FrameworkElement;
            // A zero, negative or NaN Size falls back to the target element's Width, which is
            // itself NaN when markup sets none; the fallback is stored in Size.
            if ((Size <= 0 || double.IsNaN(Size)) && element != null)
            {
                Size = element.Width;
            }
            //Analysing the Resolution of the Image.
            BitmapDecoder decoder = BitmapDecoder.Create(new Uri(Source), BitmapCreateOptions.DelayCreation, BitmapCacheOption.Default);
            // Only an exact width match counts, and SingleOrDefault throws if several frames share
            // that width. Example: with frames of 16, 32 and 48 and Size 32, the 32 frame is used.
            var frame = decoder.Frames.SingleOrDefault(f => f.Width == Size);
            // With no exact match, as for Size 20 or NaN, the smallest frame is used, not the
            // nearest one.
            if (frame == null) frame = decoder.Frames.OrderBy(f => f.Width).First();

            return frame;
        }

        /// <summary>
        /// Returns a resolution-matching BitmapFrame. 
        /// </summary>
        /// <returns>Returns the resolution-matching BItmapFrame.</returns>
        public BitmapFrame GetResolutionImage()
        {
            //Analysing the Resolution of the Image.
            BitmapDecoder decoder = BitmapDecoder.Create(new Uri(Source), BitmapCreateOptions.DelayCreation, BitmapCacheOption.Default);
            var frame = decoder.Frames.SingleOrDefault(f => f.Width == Size);
            if (frame == null) frame = decoder.Frames.OrderBy(f => f.Width).First();

            return frame;
        }
        #endregion //Methods

        #region Constructor
        /// <summary>
        /// Constructor for the ImageResolutionExtension.
        /// </summary>
        /// <param name="source">The source of the Image-File that should be loaded.</param>
        /// <param name="size">The size of the Image-File that should be loaded.</param>
        public ImageResolutionExtension(string source, int size)
        {
            Source = source;
            Size = size;
        }

        /// <summary>
        /// The default-constructor of the ImageResolutionExtension.
        /// </summary>
        public ImageResolutionExtension()
        {
        }
        #endregion //Constructors
    }
}
