using System.Windows.Controls;

namespace BrateRo.BimTreeCore.UI.ParametersSelection;

/// <summary>
/// Логика взаимодействия для OrderItemsControlView.xaml
/// </summary>
public partial class OrderItemsControlView : UserControl
{
	public OrderItemsControlView()
	{
		InitializeComponent();
	}
}
