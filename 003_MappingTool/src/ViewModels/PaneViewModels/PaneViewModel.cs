using System.ComponentModel;

namespace MappingTool.ViewModels.PaneViewModels
{
    /// <summary>
    /// Base of the view models shown as tool panes of the docking manager.
    /// </summary>
    public class PaneViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnNotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
