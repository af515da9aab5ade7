using System;
using System.Windows;
using BrateRo.SmartBrowser.UI.ViewModels.Login;
using BrateRo.Wpf.Preload;

namespace BrateRo.SmartBrowser.UI.Views.Login;

public partial class LoginView : Window
{
    public LoginView()
    {
        Preloader.Load();
        InitializeComponent();
        var viewModel = new LoginViewModel();
        DataContext = viewModel;
        viewModel.Close += CloseView;
        Loaded += LoginView_Loaded;
        Closed += LoginView_Closed;
    }

    private void LoginView_Loaded(object sender, RoutedEventArgs e)
    {
        (DataContext as Wpf.Extensions.Base.ViewModelBase)?.ViewLoaded();
        Loaded -= LoginView_Loaded;
    }

    /// <summary>
    /// The password box offers no binding, so its text is handed to the view model here.
    /// </summary>
    private void LoginButton_Click(object sender, RoutedEventArgs e)
    {
        ((LoginViewModel)DataContext).Login(PasswordBox.Password);
    }

    private void CloseView(bool dialogResult)
    {
        DialogResult = dialogResult;
        if (DataContext is Wpf.Extensions.Base.ViewModelBase vm) vm.Close -= CloseView;
        Closed -= LoginView_Closed;
        Close();
    }

    private void LoginView_Closed(object sender, EventArgs e)
    {
        if (DataContext is Wpf.Extensions.Base.ViewModelBase vm) vm.Close -= CloseView;
    }
}
