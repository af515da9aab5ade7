using System.Windows.Controls;

namespace BrateRo.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Логика взаимодействия для OrderItemsControlHorizontalView.xaml
/// </summary>
public partial class OrderItemsControlHorizontalView : UserControl
{
	public OrderItemsControlHorizontalView()
	{
		InitializeComponent();
	}
}
