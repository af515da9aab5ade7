/*
 * Window that can place itself at the mouse once loaded and then calls ViewLoaded on its
 * ViewModelBase data context; both close paths detach CloseView from the view model's Close event.
 */
using System;
using System.Windows;
using BrateRo.Common.UI;
using BrateRo.CommonControls.UI.RepositoriesUI.RepositoryManager.Views;
using BrateRo.Wpf.Extensions.Base;
using BrateRo.Wpf.Preload;

namespace BrateRo.SmartBrowser.BusinessLogic.FamiliesRenumbering.SortMarkConfiguration.Views;

public partial class SortMarkMainView : Window
{
    private bool _setLocationByMouse;

    public SortMarkMainView(bool setLocationByMouse)
    {
        Preloader.Load();
        _setLocationByMouse = setLocationByMouse;
        InitializeComponent();
        Loaded += SortMarkMainView_Loaded;
        Closed += SortMarkMainView_Closed;
    }

    private void SortMarkMainView_Loaded(object sender, RoutedEventArgs e)
    {
        // The flag is set in the constructor, and positioning waits until the window has loaded.
        if (_setLocationByMouse)
        {
            WindowStateSettingsHelper.SetFormLocationByMouse(this);
        }

        (DataContext as ViewModelBase)?.ViewLoaded();
    }

    public void CloseView(bool dialogResult)
    {
        DialogResult = dialogResult;
        if (DataContext is ViewModelBase viewModelBase)
        {
            viewModelBase.Close -= CloseView;
        }

        // Unhooking Closed first stops SortMarkMainView_Closed from repeating the detach done just
        // above.
        Closed -= SortMarkMainView_Closed;
        Close();
    }

    private void SortMarkMainView_Closed(object sender, EventArgs e)
    {
        // Handles closes that bypass CloseView, such as the title-bar button.
        if (DataContext is ViewModelBase viewModelBase)
        {
            viewModelBase.Close -= CloseView;
        }
    }
}
