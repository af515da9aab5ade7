/*
 * Dialog window bound to an options view model, which ends the window by raising Close with the
 * dialog result; the window also tells the view model once that it has loaded.
 */
using System;
using System.Windows;

namespace BrateRo.SmartBrowser.UI.Views.OptionsView;

public partial class BrowserOptionsMainView : Window
{
    public BrowserOptionsMainView(ViewModels.OptionsViewModel.OptionsMainViewModel viewModel)
    {
        InitializeComponent();
        DataContext = viewModel;
        viewModel.Close += CloseView;
        Loaded += OptionsMainView_Loaded;
        Closed += OptionsMainView_Closed;
    }

    private void OptionsMainView_Loaded(object sender, RoutedEventArgs e)
    {
        (DataContext as Wpf.Extensions.Base.ViewModelBase)?.ViewLoaded();
        // Unsubscribing makes ViewLoaded run only for the first Loaded event.
        Loaded -= OptionsMainView_Loaded;
    }

    private void CloseView(bool dialogResult)
    {
        DialogResult = dialogResult;
        if (DataContext is Wpf.Extensions.Base.ViewModelBase vm) vm.Close -= CloseView;
        // Detached before Close(), because Close() raises Closed and the view model handler is
        // already removed.
        Closed -= OptionsMainView_Closed;
        Close();
    }

    private void OptionsMainView_Closed(object sender, EventArgs e)
    {
        if (DataContext is Wpf.Extensions.Base.ViewModelBase vm) vm.Close -= CloseView;
    }
}
