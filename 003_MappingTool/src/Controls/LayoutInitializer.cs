/*
 * An AvalonDock layout strategy that decides where newly shown anchorables dock.
 * SupportedRolesViewModel and DifferentRolesViewModel content go into one shared pane named
 * ToolPane. If that pane does not exist yet, it is created at 40 star width inside the parent
 * group of a system pane. Returning true tells AvalonDock the anchorable was placed, and false
 * leaves placement to its default logic. Visibility changes on these anchorables make the main
 * view refresh its hidden-window state.
 */
using AvalonDock.Layout;
using MappingTool.ViewModels.PaneViewModels;
using MappingTool.ViewModels.SystemViewModels;
using System;
using System.Linq;

namespace MappingTool.Controls
{
    public class LayoutInitializer : ILayoutUpdateStrategy
    {
        public bool BeforeInsertAnchorable(LayoutRoot layout, LayoutAnchorable anchorableToShow, ILayoutContainer destinationContainer)
        {
            // A destination inside a floating window is left to AvalonDock's default handling.
            if (destinationContainer != null && destinationContainer.FindParent<LayoutFloatingWindow>() != null)
                return false;

            if (anchorableToShow.Content is SupportedRolesViewModel)
            {
                LayoutAnchorablePane pane = null;
                SupportedRolesViewModel model = anchorableToShow.Content as SupportedRolesViewModel;

                // Forwards later show and hide changes of this anchorable to the main view.
                anchorableToShow.IsVisibleChanged += anchorableToShow_IsVisibleChanged;

                // An existing ToolPane is reused, so both role views end up tabbed together there.
                pane = layout.Descendents().OfType<LayoutAnchorablePane>().FirstOrDefault(d => d.Name == "ToolPane");

                if (pane == null)
                {
                    // With no ToolPane yet, the anchor pane depends on whether the owner's
                    // simulated system is a target or a source system. Any other type leaves pane
                    // null, and the method returns false.
                    if (model.CollectionOwner.TheSimulatedSystem is TargetSystemViewModel)
                        pane = layout.Descendents().OfType<LayoutAnchorablePane>().FirstOrDefault(d => d.Name == "TargetSystemPane");
                    else if (model.CollectionOwner.TheSimulatedSystem is SourceSystemViewModel)
                        pane = layout.Descendents().OfType<LayoutAnchorablePane>().FirstOrDefault(d => d.Name == "SourceSystemPane");

                    if (pane != null)
                    {
                        var paneGroup = pane.Parent as LayoutAnchorablePaneGroup;
                        // A new pane is created only when the anchor's parent is a pane group.
                        // Otherwise the method falls through to false.
                        if (paneGroup != null)
                        {
                            pane = new LayoutAnchorablePane(anchorableToShow);
                            // Star sizing is proportional: if the group's other panes total 60
                            // star, this pane gets 40 of 100 parts of the width.
                            pane.DockWidth = new System.Windows.GridLength(40, System.Windows.GridUnitType.Star);
                            pane.Name = "ToolPane";

                            paneGroup.Children.Add(pane);

                            return true;
                        }
                    }
                }
                else if (pane != null)
                {
                    pane.Children.Add(anchorableToShow);
                    return true;
                }
            }
            else if (anchorableToShow.Content is DifferentRolesViewModel)
            {
                LayoutAnchorablePane pane = null;
                DifferentRolesViewModel model = anchorableToShow.Content as DifferentRolesViewModel;

                anchorableToShow.IsVisibleChanged += anchorableToShow_IsVisibleChanged;

                pane = layout.Descendents().OfType<LayoutAnchorablePane>().FirstOrDefault(d => d.Name == "ToolPane");

                if (pane == null)
                {
                    // Different-roles views always anchor next to the source system pane.
                    pane = layout.Descendents().OfType<LayoutAnchorablePane>().FirstOrDefault(d => d.Name == "SourceSystemPane");

                    if (pane != null)
                    {
                        var paneGroup = pane.Parent as LayoutAnchorablePaneGroup;
                        if (paneGroup != null)
                        {
                            pane = new LayoutAnchorablePane(anchorableToShow);
                            pane.DockWidth = new System.Windows.GridLength(40, System.Windows.GridUnitType.Star);
                            pane.Name = "ToolPane";

                            paneGroup.Children.Add(pane);

                            return true;
                        }
                    }
                }
                else if (pane != null)
                {
                    pane.Children.Add(anchorableToShow);
                    return true;
                }
            }

            // Reached for other content types, or when no anchor pane or pane group was found.
            return false;
        }

        private void anchorableToShow_IsVisibleChanged(object sender, EventArgs e)
        {
            MappingToolMain.MainView.UpdateHiddenWindowProperty();
        }

        public void AfterInsertAnchorable(LayoutRoot layout, LayoutAnchorable anchorableShown)
        {

        }
    }
}
