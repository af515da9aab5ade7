/*
 * Dialog code-behind that defers to the ViewModelBase in DataContext: the view model is told once
 * when the window loads, may veto closing, and CloseView closes the window with a dialog result.
 */
using BrateRo.Common.UI;
using BrateRo.Wpf.Extensions.Base;
using BrateRo.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace BrateRo.BimTreeCore.UI.TreeOrganizerViews;
/// <summary>
///     Логика взаимодействия для ItemsSelectionWindow.xaml
/// </summary>
public partial class ItemsSelectionWindow : Window
{
	public ItemsSelectionWindow()
	{
		Preloader.Load();
		Closing += ViewClosing;
		Loaded += MainView_Loaded;
		InitializeComponent();
	}

	private void MainView_Loaded(object sender, RoutedEventArgs e)
	{
		WindowStateSettingsHelper.SetFormLocationByMouse(this);
		((ViewModelBase)DataContext).ViewLoaded();
		// Unsubscribing makes this run only on the first Loaded, which WPF can raise again later.
		Loaded -= MainView_Loaded;
	}

	private void ViewClosing(object sender, CancelEventArgs e)
	{
		var viewModel = (ViewModelBase)DataContext;
		if (!viewModel.CanClose())
		{
			e.Cancel = true;
		}
		else
		{
			viewModel.Close -= CloseView;
			viewModel.CloseView();
		}
	}

	public void CloseView(bool dialogResult)
	{
		DialogResult = dialogResult;
		((ViewModelBase)DataContext).Close -= CloseView;
		Close();
	}
}
