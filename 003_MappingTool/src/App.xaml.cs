namespace MappingTool {
    using System.Windows;

    /// <summary>
    /// Interaction logic for App.xaml; the application opens MappingToolMain (StartupUri).
    /// </summary>
    public partial class App : Application {
    }
}
