using System.Windows;

namespace MappingTool.ViewModels.SystemViewModels
{
    /// <summary>
    /// This class represents a SourceSystem.
    /// </summary>
    public class SourceSystemViewModel : SystemViewModel
    {
        #region Constructors
        /// <summary>
        /// Constructor for the SourceSystemViewModel class.
        /// </summary>
        public SourceSystemViewModel()
        {
            // The empty library takes its name from the localized ExportSystem string, following
            // resourceCulture.
            CreateEmptyLibrary(Properties.Resources.ExportSystem);
        }
        #endregion //Constructors
    }
}
