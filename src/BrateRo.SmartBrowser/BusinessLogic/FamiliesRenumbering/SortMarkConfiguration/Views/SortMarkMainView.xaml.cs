using System;
using System.Windows;
using BrateRo.Common.UI;
using BrateRo.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;
using BrateRo.Wpf.Extensions.Base;
using BrateRo.Wpf.Preload;

namespace BrateRo.SmartBrowser.BusinessLogic.FamiliesRenumbering.SortMarkConfiguration.Views;

public partial class SortMarkMainView : Window
{
    private bool _setlocationByMouse;

    public SortMarkMainView(bool setlocationByMouse)
    {
        Preloader.Load();
        _setlocationByMouse = setlocationByMouse;
        InitializeComponent();
        Loaded += OptionsMainView_Loaded;
        Closed += OptionsMainView_Closed;
    }

    private void OptionsMainView_Loaded(object sender, RoutedEventArgs e)
    {
        // The view model's ViewLoaded runs only after any placement at the mouse.
        if (_setlocationByMouse)
        {
            WindowStateSettingsHelper.SetFormLocationByMouse(this);
        }

        (DataContext as ViewModelBase)?.ViewLoaded();
    }

    public void CloseView(bool b)
    {
        // Setting DialogResult works only on a window shown with ShowDialog, and it starts closing
        // the window.
        DialogResult = b;
        if (DataContext is ViewModelBase viewModelBase)
        {
            viewModelBase.Close -= CloseView;
        }

        // This handler is detached first so that closing here does not run the same unsubscribe a
        // second time.
        Closed -= OptionsMainView_Closed;
        Close();
    }

    private void OptionsMainView_Closed(object sender, EventArgs e)
    {
        if (DataContext is ViewModelBase viewModelBase)
        {
            viewModelBase.Close -= CloseView;
        }
    }
}
