namespace TalviLia.MVVMFramework.ViewModel
{
    /// <summary>
    /// A view model with a name to show.
    /// </summary>
    public interface IViewModel
    {
    }
}
