/*
 * Subclass of the AvalonDock docking manager that adds no behavior of its own.
 */
using System.Windows;
using AvalonDock;

namespace MappingTool.Controls
{
	public class MappingToolDockingManager : AvalonDock.DockingManager
	{
		public MappingToolDockingManager()
		{
        
		}
	}
}
