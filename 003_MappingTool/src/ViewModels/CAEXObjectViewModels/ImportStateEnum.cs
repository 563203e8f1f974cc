namespace MappingTool.ViewModels.CAEXObjectViewModels
{
    /// <summary>
    /// Import state of an exported internal element in the import simulation.
    /// </summary>
    public enum ImportStateEnum
    {
        Unused
    }
}
