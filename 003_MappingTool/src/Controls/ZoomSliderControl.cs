using System.Windows.Controls;

namespace MappingTool.Controls
{
    /// <summary>
    /// Slider for the zoom factor of the docked content, from half to double size.
    /// </summary>
    public class ZoomSliderControl : Slider
    {
        public ZoomSliderControl()
        {
            Minimum = 0.5;
            Maximum = 2.0;
            Value = 1.0;
            Width = 150;
        }
    }
}
