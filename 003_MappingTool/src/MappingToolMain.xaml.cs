/*
 * Main ribbon window that wires up the shared view model and tracks hidden dock panes. It also
 * saves and restores window, ribbon, quick access toolbar and dock layout settings. OnInitialized
 * restores what OnClosing saved in the previous session. It then either loads the saved dock
 * layout or writes the XAML-defined layout to a separate initial-layout file, which the reset
 * handler later reloads. HiddenWindows and HiddenWindowsExist are recomputed from the dock tree on
 * every read. Their bindings therefore only update through the notifications raised by the show,
 * reset and visibility handlers.
 */
namespace MappingTool {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using System.IO;
    using System.Xml.Serialization;
    using System.Xml;
    using System.ComponentModel;
    using System.Windows.Markup;
    using System.Windows.Controls.Ribbon;
    using AvalonDock.Layout;
    using AvalonDock.Layout.Serialization;
    using MappingTool.Utilities;

    /// <summary>
    /// Interaction logic for MappingToolMain.xaml
    /// </summary>
    public partial class MappingToolMain : RibbonWindow, INotifyPropertyChanged {
        /// <summary>
        /// Static reference to the most recently constructed window, assigned at the end of the
        /// constructor.
        /// </summary>
        public static MappingToolMain MainView;
        private readonly MappingToolViewModel viewModel;

        public MappingToolMain() {
            // The view model is created and set as DataContext before InitializeComponent, so
            // bindings in the XAML resolve against it as soon as they are created.
            viewModel = new MappingToolViewModel() { MainView = this };
            this.DataContext = viewModel;
            InitializeComponent();
            MappingToolViewModel.MainViewModel = viewModel;
            MainView = this;
        }

        protected override void OnClosing(CancelEventArgs e) {
            var quickAccessButtons = new QuickAccessToolbarButtonCollection();
            // Only ribbon buttons and ribbon menu buttons contribute an id; any other toolbar
            // item, or one whose id is null, is dropped by the Where filter.
            quickAccessButtons.AddRange(Ribbon.QuickAccessToolBar.Items.Cast<object>()
                .Select(item => new QuickAccessToolbarButton() { 
                    QuickAccessToolBarId = item is RibbonButton ? (item as RibbonButton).QuickAccessToolBarId : (item is RibbonMenuButton ? (item as RibbonMenuButton).QuickAccessToolBarId : null) })
                .Where(qaButton => qaButton.QuickAccessToolBarId != null));

            // Clearing FirstRun here is what makes OnInitialized restore the values below on every
            // later start.
            Properties.Settings.Default.FirstRun = false;
            Properties.Settings.Default.WindowSize = new Size(this.Width, this.Height);
            Properties.Settings.Default.WindowLocation = new Point(this.Left, this.Top);
            Properties.Settings.Default.WindowState = this.WindowState;
            Properties.Settings.Default.RibbonIsMinimized = Ribbon.IsMinimized;
            Properties.Settings.Default.ShowQuickAccessToolBarOnTop = Ribbon.ShowQuickAccessToolBarOnTop;
            // The toolbar ids are stored as a XAML string, which OnInitialized reads back with
            // XamlReader.
            Properties.Settings.Default.RibbonQuickAccessToolBar = XamlWriter.Save(quickAccessButtons);
            Properties.Settings.Default.Save();

            // Anchorables whose content is a pane view model are closed before the layout is
            // written; ToList takes a snapshot because closing changes the layout tree being
            // enumerated.
            foreach (var item in dockManager.Layout.Descendents().OfType<LayoutAnchorable>().ToList()) {
                if (item.Content is ViewModels.PaneViewModels.PaneViewModel) {
                    item.Close();
                }
            }
            // The layout is written to a relative path, so it lands in the process working
            // directory.
            XmlLayoutSerializer layoutSerializer = new XmlLayoutSerializer(dockManager);
            layoutSerializer.Serialize(@".\MappingToolDockLayout.config");

            base.OnClosing(e);
        }

        protected override void OnInitialized(EventArgs e) {
            base.OnInitialized(e);

            // On the first run the saved window and ribbon settings are not restored. The dock
            // layout below is restored whenever a saved layout file exists.
            if (!Properties.Settings.Default.FirstRun) {
                this.Width = Properties.Settings.Default.WindowSize.Width;
                this.Height = Properties.Settings.Default.WindowSize.Height;
                // A stored width or height of zero falls back to 1024 or 640 respectively, so a
                // saved size of 0 by 800 opens as 1024 by 800.
                if (Math.Abs(this.Width - 0.0) < 1e-14) {
                    this.Width = 1024;
                }
                if (Math.Abs(this.Height - 0.0) < 1e-14) {
                    this.Height = 640;
                }
                this.Left= Properties.Settings.Default.WindowLocation.X;
                this.Top = Properties.Settings.Default.WindowLocation.Y;

                this.WindowState = Properties.Settings.Default.WindowState;
                Ribbon.IsMinimized = Properties.Settings.Default.RibbonIsMinimized;
                Ribbon.ShowQuickAccessToolBarOnTop = Properties.Settings.Default.ShowQuickAccessToolBarOnTop;
                if (!string.IsNullOrEmpty(Properties.Settings.Default.RibbonQuickAccessToolBar)) {
                    QuickAccessToolbarButtonCollection quickAccessButtons;
                    // The saved string is parsed as XAML into a button collection that carries
                    // only toolbar ids.
                    using (StringReader stringReader = new StringReader(Properties.Settings.Default.RibbonQuickAccessToolBar)) {
                        var reader = XmlReader.Create(stringReader);
                        quickAccessButtons = (QuickAccessToolbarButtonCollection)XamlReader.Load(reader);
                        reader.Close();
                    }
                    if (quickAccessButtons != null) {
                        foreach (QuickAccessToolbarButton button in quickAccessButtons) {
                            var id = button.QuickAccessToolBarId;
                            // Each saved id is matched by its string form against the application
                            // menu's items, and every match is re-added through the ribbon command
                            // with that item as the target, so the toolbar is rebuilt from menu
                            // items.
                            foreach (var item in AppMenu.Items.OfType<RibbonMenuItem>().Where(item => item.QuickAccessToolBarId.ToString() == id.ToString())) {
                                RibbonCommands.AddToQuickAccessToolBarCommand.Execute(null, item);
                            }
                        }
                    }
                }
            }

            // If a saved layout exists it is loaded; otherwise the layout defined in XAML is
            // written to the initial-layout file, which RibbonMenuItem_Click reloads to reset the
            // docking.
            if (File.Exists(@".\MappingToolDockLayout.config")) {
                XmlLayoutSerializer layoutSerializer = new XmlLayoutSerializer(dockManager);
                
                // Deserialized panes carry only a ContentId, so this callback recreates their
                // controls and icons. Source ids and InstanceBuilder bind to viewModel.Export,
                // while Target ids and ImportSimulator bind to viewModel.Import. An id matching
                // none of these gets no content from here.
                layoutSerializer.LayoutSerializationCallback += (sender, eventArg) => {
                    // Here we create the content for the dock.
                    if (eventArg.Model.ContentId == "SourceClassList") {
                        eventArg.Content = new Controls.SystemUnitClassListControl() { DataContext = viewModel.Export };
                        eventArg.Model.IconSource = new MappingTool.Controls.MarkupExtensions.ImageResolutionExtension("SC.ico", 16).GetResolutionImage();
                    }
                    else if (eventArg.Model.ContentId == "SourceRoleClassList") {
                        eventArg.Content = new Controls.RoleClassListControl() { DataContext = viewModel.Export };
                        eventArg.Model.IconSource = new MappingTool.Controls.MarkupExtensions.ImageResolutionExtension("RC.ico", 16).GetResolutionImage();
                    }
                    else if (eventArg.Model.ContentId == "TargetClassList") {
                        eventArg.Content = new Controls.SystemUnitClassListControl() { DataContext = viewModel.Import };
                        eventArg.Model.IconSource = new MappingTool.Controls.MarkupExtensions.ImageResolutionExtension("SC.ico", 16).GetResolutionImage();
                    }
                    else if (eventArg.Model.ContentId == "TargetRoleClassList") {
                        eventArg.Content = new Controls.RoleClassListControl() { DataContext = viewModel.Import };
                        eventArg.Model.IconSource = new MappingTool.Controls.MarkupExtensions.ImageResolutionExtension("RC.ico", 16).GetResolutionImage();
                    }
                    else if (eventArg.Model.ContentId == "InstanceBuilder") {
                        eventArg.Content = new Controls.InstanceListControl() { DataContext = viewModel.Export };
                        eventArg.Model.IconSource = new MappingTool.Controls.MarkupExtensions.ImageResolutionExtension("IE.ico", 16).GetResolutionImage();
                    }
                    else if (eventArg.Model.ContentId == "ImportSimulator") {
                        eventArg.Content = new Controls.ImporterControl() { DataContext = viewModel.Import };
                        eventArg.Model.IconSource = Utils.PackImage("IEE.ico");
                    }
                };

                layoutSerializer.Deserialize(@".\MappingToolDockLayout.config");
            } else {
                XmlLayoutSerializer layoutSerializer = new XmlLayoutSerializer(dockManager);
                layoutSerializer.Serialize(@".\MappingToolDockInitialLayout.config");
            }

            // Every anchorable in the restored layout is hooked so showing or hiding it refreshes
            // the hidden-window properties; the call after the loop publishes their starting
            // values.
            foreach (var document in dockManager.Layout.Descendents().OfType<LayoutAnchorable>()) {
                document.IsVisibleChanged += new EventHandler(document_IsVisibleChanged);
            }
            this.UpdateHiddenWindowProperty();
        }

        /// <summary>
        /// Raised by any anchorable hooked in OnInitialized or RibbonMenuItem_Click.
        /// </summary>
        void document_IsVisibleChanged(object sender, EventArgs e) {
            this.UpdateHiddenWindowProperty();
        }

        /// <summary>
        /// Sets the active system from the selected tab's user control; if that control's
        /// DataContext is not a SystemViewModel, ActiveSystem becomes null.
        /// </summary>
        private void TabControlSelectionChanged(object sender, SelectionChangedEventArgs e) {
            if (sender is TabControl && (sender as TabControl).SelectedContent is UserControl) {
                var item = (sender as TabControl).SelectedContent as UserControl;
                viewModel.ActiveSystem = (item.DataContext as ViewModels.SystemViewModels.SystemViewModel);
            }
        }

        /// <summary>
        /// A lazy query over the dock tree that is re-evaluated on each enumeration;
        /// RibbonMenuItem_Click copies it with ToList before showing panes, since showing changes
        /// IsHidden.
        /// </summary>
        public IEnumerable<LayoutAnchorable> HiddenWindows {
            get {
                return dockManager.Layout.Descendents().OfType<LayoutAnchorable>().Where(w => w.IsHidden);
            }
        }

        public Boolean HiddenWindowsExist {
            get {
                return dockManager.Layout.Descendents().OfType<LayoutAnchorable>().Any(w => w.IsHidden);
            }
        }

        /// <summary>
        /// Handles menu items whose Tag holds the anchorable to reopen; any other sender or a Tag
        /// that is not an anchorable does nothing. After showing the pane it raises both
        /// notifications so the hidden-window menu updates, then activates the pane and refocuses
        /// the window.
        /// </summary>
        private void ShowDocument(object sender, RoutedEventArgs e) {
            LayoutAnchorable document;
            if (sender is RibbonMenuItem) {
                document = (sender as RibbonMenuItem).Tag as LayoutAnchorable;
                if (document != null) {
                    document.Show();
                    this.OnNotifyPropertyChanged("HiddenWindowsExist");
                    this.OnNotifyPropertyChanged("HiddenWindows");
                    document.IsActive = true;
                    this.Focus();
                }
            }
        }

        internal void UpdateHiddenWindowProperty() {
            this.OnNotifyPropertyChanged("HiddenWindows");
            this.OnNotifyPropertyChanged("HiddenWindowsExist");
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for the given name only when a handler is attached.
        /// </summary>
        protected void OnNotifyPropertyChanged(string propertyName) {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
 
        /// <summary>
        /// Resets the docking to the layout recorded in the initial-layout file. Every hidden pane
        /// is shown first, then that file is loaded. On each anchorable the handler is removed
        /// before being added again, so panes already hooked stay subscribed once and panes from
        /// the loaded layout get hooked.
        /// </summary>
        private void RibbonMenuItem_Click(object sender, RoutedEventArgs e) {
            foreach (LayoutAnchorable item in HiddenWindows.ToList()) {
                item.Show();
            }
            XmlLayoutSerializer layoutSerializer = new XmlLayoutSerializer(dockManager);
            layoutSerializer.Deserialize(@".\MappingToolDockInitialLayout.config");
            foreach (var document in dockManager.Layout.Descendents().OfType<LayoutAnchorable>()) {
                document.IsVisibleChanged -= new EventHandler(document_IsVisibleChanged);
                document.IsVisibleChanged += new EventHandler(document_IsVisibleChanged);
            }
        }
    }
}
