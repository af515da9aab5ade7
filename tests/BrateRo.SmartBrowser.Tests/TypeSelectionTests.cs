using System.Collections.Generic;
using BrateRo.SmartBrowser.Models.FamilyLibrary;
using BrateRo.SmartBrowser.UI.ViewModels.Browser.HelperViewModels;
using Xunit;

public class TypeSelectionTests
{
    [Fact]
    public void SelectionNotifiesOncePerChange()
    {
        var viewModel = new oTypeSelectionViewModel(new oType());
        var changes = new List<string>();
        viewModel.PropertyChanged += (s, e) => changes.Add(e.PropertyName);

        viewModel.IsSelected = true;
        viewModel.IsSelected = true;
        viewModel.IsSelected = false;

        Assert.Equal(new[] { "IsSelected", "IsSelected" }, changes);
    }

    [Fact]
    public void NamesComeFromTheTypeAndANullTypeGivesNulls()
    {
        var type = new oType { Name = "900x2100", Family = new oFamily { FamilyName = "Door", Path = "/lib/Door.rfa" } };
        var viewModel = new oTypeSelectionViewModel(type);
        var empty = new oTypeSelectionViewModel(null);

        Assert.Equal(("900x2100", "Door", "/lib/Door.rfa"), (viewModel.Name, viewModel.FamilyName, viewModel.FamilyPath));
        Assert.Equal((null, null, null), (empty.Name, empty.FamilyName, empty.FamilyPath));
    }
}
