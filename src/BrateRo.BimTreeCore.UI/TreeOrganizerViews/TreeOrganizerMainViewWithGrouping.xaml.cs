/*
 * Grouping variant of the tree organizer view with the same lifecycle: the view model is notified
 * on first load, can veto closing, and is told to close once closing is allowed.
 */
using BrateRo.Common.UI;
using BrateRo.Wpf.Extensions.Base;
using BrateRo.Wpf.Preload;
using System.ComponentModel;
using System.Windows;

namespace BrateRo.BimTreeCore.UI.TreeOrganizerViews;

/// <summary>
///  Логика взаимодействия для TreeOrganizerMainViewWithGrouping.xaml
/// </summary>
public partial class TreeOrganizerMainViewWithGrouping : Window
{
	public TreeOrganizerMainViewWithGrouping()
	{
		Preloader.Load();
		Closing += ViewClosing;
		Loaded += MainView_Loaded;
		InitializeComponent();
	}

	private void MainView_Loaded(object sender, System.Windows.RoutedEventArgs e)
	{
		WindowStateSettingsHelper.SetFormLocationByMouse(this);
		((ViewModelBase)DataContext).ViewLoaded();
		Loaded -= MainView_Loaded;
	}

	private void ViewClosing(object sender, CancelEventArgs e)
	{
		// The cast assumes DataContext is a ViewModelBase, so any other type throws
		// InvalidCastException here.
		var viewModel = (ViewModelBase)DataContext;
		if (!viewModel.CanClose())
		{
			e.Cancel = true;
		}
		else
		{
			// Detaching before the view model's CloseView means a later Close event from it no
			// longer reaches this window.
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
