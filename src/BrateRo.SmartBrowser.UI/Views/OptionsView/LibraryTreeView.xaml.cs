/*
 * Code-behind for a tree of library locations that updates the options main view model each time
 * the tree selection changes. It reaches that view model through the LibraryTreeViewModel held as
 * DataContext. Selecting a LibraryLocation makes it the active location and turns the option
 * controls on, while selecting a StorageLocationViewModel node turns them off. The quick-update
 * and manage buttons are then recomputed from the resulting flags.
 */
using System.Windows;
using System.Windows.Controls;
using BrateRo.SmartBrowser.UI.ViewModels.OptionsViewModel;
using BrateRo.SmartBrowser.Models.BrowserSettings;

namespace BrateRo.SmartBrowser.UI.Views.OptionsView
{
    /// <summary>
    /// Interaction logic for LibraryTreeView.xaml
    /// </summary>
    public partial class LibraryTreeView : UserControl
    {
        public LibraryTreeView()
        {
            InitializeComponent();
        }

        private void TreeViewSelectionChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            
            var viewModel = DataContext as LibraryTreeViewModel;

            // For a library location, it becomes the active one and the information button is
            // enabled, while the option button is enabled only when CanManageLibrary allows it.
            if (e.NewValue is LibraryLocation libraryLocation)
            {
                viewModel.SetActiveLibraryLocation(libraryLocation);
                viewModel.OptionsMainVm.EnableOptionButton = viewModel.OptionsMainVm.CanManageLibrary();
                viewModel.OptionsMainVm.EnableInformationButton = true;
                viewModel.OptionsMainVm.IfNullEnableOptionButton = true;
                // Cloud locations show the share-cloud removal action and local ones the
                // remove-from-list action, so exactly one of the two is visible.
                if (libraryLocation.StorageType == LibraryStorageType.Cloud)
                {
                    viewModel.OptionsMainVm.RemoveLocalFromListVisibility= Visibility.Hidden;
                    viewModel.OptionsMainVm.RemoveShareCloudVisibility = Visibility.Visible;

                }
                else
                {
                    viewModel.OptionsMainVm.RemoveLocalFromListVisibility = Visibility.Visible;
                    viewModel.OptionsMainVm.RemoveShareCloudVisibility = Visibility.Hidden;
                }
                
            }
            else if (e.NewValue is StorageLocationViewModel)
            {
                viewModel.OptionsMainVm.EnableOptionButton = false;
                viewModel.OptionsMainVm.IfNullEnableOptionButton = false;
                viewModel.OptionsMainVm.EnableInformationButton = false;
                viewModel.OptionsMainVm.EnableOptionButtonIfNotCloud = false;
            }
            // Both buttons require IfNullEnableOptionButton, plus either a non-cloud library or a
            // logged-in user. For example, a cloud library while logged out disables both; a node
            // of any other type keeps the earlier flags and only reruns this step.
            if (viewModel?.OptionsMainVm != null)
            {
                viewModel.OptionsMainVm.EnabledQuickUpdateButton = viewModel.
                    OptionsMainVm.IfNullEnableOptionButton
                    && (!viewModel.OptionsMainVm.IsCloud || viewModel.OptionsMainVm.IsLoggedIn);
                viewModel.OptionsMainVm.EnabledManageButton = viewModel.
                    OptionsMainVm.IfNullEnableOptionButton
                    && (!viewModel.OptionsMainVm.IsCloud || viewModel.OptionsMainVm.IsLoggedIn);
            }
        }
    }
}
