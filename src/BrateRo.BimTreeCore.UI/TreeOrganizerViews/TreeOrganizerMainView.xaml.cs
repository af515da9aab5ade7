/*
 * Same lifecycle wiring for the main tree organizer view: first load positions the window and
 * notifies the view model, and closing asks the view model for permission before detaching
 * CloseView.
 */
using BrateRo.Common.UI;
using BrateRo.Wpf.Extensions.Base;
using BrateRo.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace BrateRo.BimTreeCore.UI.TreeOrganizerViews;

/// <summary>
///  Логика взаимодействия для TreeOrganizerMainView.xaml
/// </summary>
public partial class TreeOrganizerMainView
{
	public TreeOrganizerMainView()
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
		Loaded -= MainView_Loaded;
	}

	private void ViewClosing(object sender, CancelEventArgs e)
	{
		var viewModel = (ViewModelBase)DataContext;
		// When CanClose returns false the close is cancelled and the window stays open.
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
		// Setting DialogResult requires the window to have been opened with ShowDialog.
		DialogResult = dialogResult;
		((ViewModelBase)DataContext).Close -= CloseView;
		Close();
	}
}
