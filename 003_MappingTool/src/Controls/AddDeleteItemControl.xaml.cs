/*
 * Code-behind for a pair of ribbon buttons, one to add and one to delete an item. Each button's
 * command, tooltip title, tooltip description and visibility come from dependency properties
 * declared on this control. The constructor ties each button property to the matching control
 * property with an explicit Binding whose Source is the control, so a host sets or binds
 * ButtonAddCommand, AllowDelete and the rest on the control and the buttons follow. The bindings
 * are created after InitializeComponent because AddButton and DeleteButton exist only once the
 * XAML has loaded.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Controls.Ribbon;

namespace MappingTool.Controls
{
	/// <summary>
	/// Interaction logic for AddDeleteItemControl.xaml
	/// </summary>
	public partial class AddDeleteItemControl : UserControl
	{
		/// <summary>
		/// One converter instance serves both visibility bindings; true maps to Visible and false
		/// to Collapsed, so a disallowed button takes no layout space.
		/// </summary>
		private readonly BooleanToVisibilityConverter boolToVisConverter = new BooleanToVisibilityConverter();

		public AddDeleteItemControl()
		{
			InitializeComponent();

			// Source is set to this instead of relying on DataContext, so these bindings keep
			// working whatever data context the host gives the control.
			var addButtonBinding = new Binding("ButtonAddCommand");
			addButtonBinding.Source = this;
			this.AddButton.SetBinding(ButtonBase.CommandProperty, addButtonBinding);

			var addToolTipBinding = new Binding("ButtonAddToolTip");
			addToolTipBinding.Source = this;
			// Title and description go to RibbonButton's separate tooltip properties, each fed by
			// its own dependency property below.
			this.AddButton.SetBinding(RibbonButton.ToolTipTitleProperty, addToolTipBinding);

			Binding addToolTipDescBinding = new Binding("ButtonAddToolTipDescription");
			addToolTipDescBinding.Source = this;
			this.AddButton.SetBinding(RibbonButton.ToolTipDescriptionProperty, addToolTipDescBinding);

			Binding allowAddBinding = new Binding("AllowAdd");
			allowAddBinding.Source = this;
			allowAddBinding.Converter = boolToVisConverter;
			// Only the visibility depends on AllowAdd; with AllowAdd false the add button is
			// collapsed but its command binding stays in place.
			this.AddButton.SetBinding(VisibilityProperty, allowAddBinding);

			Binding deleteButtonBinding = new Binding("ButtonDeleteCommand");
			deleteButtonBinding.Source = this;
			this.DeleteButton.SetBinding(ButtonBase.CommandProperty, deleteButtonBinding);

			Binding deleteToolTipBinding = new Binding("ButtonDeleteToolTip");
			deleteToolTipBinding.Source = this;
			this.DeleteButton.SetBinding(RibbonButton.ToolTipTitleProperty, deleteToolTipBinding);

			Binding deleteToolTipDescBinding = new Binding("ButtonDeleteToolTipDescription");
			deleteToolTipDescBinding.Source = this;
			this.DeleteButton.SetBinding(RibbonButton.ToolTipDescriptionProperty, deleteToolTipDescBinding);

			Binding allowDeleteBinding = new Binding("AllowDelete");
			allowDeleteBinding.Source = this;
			allowDeleteBinding.Converter = boolToVisConverter;
			this.DeleteButton.SetBinding(VisibilityProperty, allowDeleteBinding);
		}

		/// <summary>
		/// Null by default, so the add button has no command until the host supplies one.
		/// </summary>
		public static readonly DependencyProperty ButtonAddCommandProperty =
			DependencyProperty.Register("ButtonAddCommand", typeof(ICommand),
			typeof(AddDeleteItemControl), new PropertyMetadata(null));
		public ICommand ButtonAddCommand
		{
			get { return (ICommand)GetValue(ButtonAddCommandProperty); }
			set { SetValue(ButtonAddCommandProperty, value); }
		}

		public static readonly DependencyProperty ButtonDeleteCommandProperty =
			DependencyProperty.Register("ButtonDeleteCommand", typeof(ICommand),
			typeof(AddDeleteItemControl), new PropertyMetadata(null));
		public ICommand ButtonDeleteCommand
		{
			get { return (ICommand)GetValue(ButtonDeleteCommandProperty); }
			set { SetValue(ButtonDeleteCommandProperty, value); }
		}

		/// <summary>
		/// The tooltip title and description defaults are both "add" (and both "delete" for the
		/// other button), so setting only one leaves the other at that word.
		/// </summary>
		public static readonly DependencyProperty ButtonAddToolTipProperty =
			DependencyProperty.Register("ButtonAddToolTip", typeof(string),
			typeof(AddDeleteItemControl), new PropertyMetadata("add"));
		public string ButtonAddToolTip
		{
			get { return (string)GetValue(ButtonAddToolTipProperty); }
			set { SetValue(ButtonAddToolTipProperty, value); }
		}

		public static readonly DependencyProperty ButtonDeleteToolTipProperty =
			DependencyProperty.Register("ButtonDeleteToolTip", typeof(string),
			typeof(AddDeleteItemControl), new PropertyMetadata("delete"));
		public string ButtonDeleteToolTip
		{
			get { return (string)GetValue(ButtonDeleteToolTipProperty); }
			set { SetValue(ButtonDeleteToolTipProperty, value); }
		}

		public static readonly DependencyProperty ButtonAddToolTipDescriptionProperty =
			DependencyProperty.Register("ButtonAddToolTipDescription", typeof(string),
			typeof(AddDeleteItemControl), new PropertyMetadata("add"));
		public string ButtonAddToolTipDescription
		{
			get { return (string)GetValue(ButtonAddToolTipDescriptionProperty); }
			set { SetValue(ButtonAddToolTipDescriptionProperty, value); }
		}

		public static readonly DependencyProperty ButtonDeleteToolTipDescriptionProperty =
			DependencyProperty.Register("ButtonDeleteToolTipDescription", typeof(string),
			typeof(AddDeleteItemControl), new PropertyMetadata("delete"));
		public string ButtonDeleteToolTipDescription
		{
			get { return (string)GetValue(ButtonDeleteToolTipDescriptionProperty); }
			set { SetValue(ButtonDeleteToolTipDescriptionProperty, value); }
		}

		/// <summary>
		/// Both buttons are visible by default; setting AllowAdd or AllowDelete to false collapses
		/// that button through the converter.
		/// </summary>
		public static readonly DependencyProperty AllowAddProperty =
			DependencyProperty.Register("AllowAdd", typeof(bool),
			typeof(AddDeleteItemControl), new PropertyMetadata(true));
		public bool AllowAdd
		{
			get { return (bool)GetValue(AllowAddProperty); }
			set { SetValue(AllowAddProperty, value); }
		}

		public static readonly DependencyProperty AllowDeleteProperty =
			DependencyProperty.Register("AllowDelete", typeof(bool),
			typeof(AddDeleteItemControl), new PropertyMetadata(true));
		public bool AllowDelete
		{
			get { return (bool)GetValue(AllowDeleteProperty); }
			set { SetValue(AllowDeleteProperty, value); }
		}
	}
}
