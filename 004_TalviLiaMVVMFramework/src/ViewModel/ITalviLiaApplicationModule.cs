/*
 * Describes an application module by its display name and its small and large icons.
 */
using System.Windows.Media;
namespace TalviLia.MVVMFramework.ViewModel
{
    public interface ITalviLiaApplicationModule
    {
        string DisplayName { get; set; }
        ImageSource ApplicationIconSmall { get; set; }
        ImageSource ApplicationIconLarge { get; set; }
    }
}
