using System;
using System.IO;
using System.Linq;
using Ac.AppApi.v3_0_2.Models.Menu;
using Autodesk.Revit.UI;
using BrateRo.SmartBrowser.Applications;
using BrateRo.SmartBrowser.Common;
using BrateRo.SmartBrowser.Common.Cloud.Clients;
using BrateRo.SmartBrowser.Menu;
using BrateRo.SmartBrowser.Models;
using Xunit;

public class AddInTests : IDisposable
{
    private readonly SignInFixture _signIn = new SignInFixture();

    public void Dispose() => _signIn.Dispose();

    private static void AssertSmartBrowserPanel(UIControlledApplication application)
    {
        RibbonPanel panel = Assert.Single(application.GetRibbonPanels());
        var toggle = (PushButton)Assert.Single(panel.GetItems());
        Assert.Equal(("SmartBrowser", "Family Browser", "BrateRo.SmartBrowser.Commands.cSmartBrowserVisibilityToggle"), (panel.Name, toggle.ItemText, toggle.ClassName));
    }

    [Fact]
    public void StartupWithASavedLoginBuildsAnEnabledPanelAndShutdownDeletesTheTemplate()
    {
        ApiClient.GetInstance().Login(SignInFixture.Email, SignInFixture.Password);
        var application = new UIControlledApplication("2025");
        var startUp = new StartUp();

        Assert.Equal(Result.Succeeded, startUp.OnStartup(application));

        AssertSmartBrowserPanel(application);
        Assert.Same(application.GetRibbonPanels()[0], startUp.ExternalApplicationManager.ApplicationPanel);
        Assert.True(startUp.ExternalApplicationManager.ApplicationPanel.Enabled);

        Directory.CreateDirectory(Path.GetDirectoryName(SBGlobalConstants.fullPathTemplateToCopy));
        File.WriteAllText(SBGlobalConstants.fullPathTemplateToCopy, "template");
        Assert.Equal(Result.Succeeded, startUp.OnShutdown(application));
        Assert.False(File.Exists(SBGlobalConstants.fullPathTemplateToCopy));
    }

    [Fact]
    public void DockStartupBuildsThePanel()
    {
        var application = new UIControlledApplication("2025");

        DockStartupShutDown.OnStartup(application);

        AssertSmartBrowserPanel(application);
    }

    private static string[][] DockMenuFor(SmartBrowserType edition)
    {
        Core.SmartBrowserVersion = edition;
        try
        {
            DocableMenu menu = new DocableAppLauncher().CreateDocableAplicationMenus(new UIApplication());
            return menu.MenuGroups.Select(g => new[] { g.Definition.Text }.Concat(g.MenuItems.Select(i => i.Text)).ToArray()).ToArray();
        }
        finally
        {
            Core.SmartBrowserVersion = SmartBrowserType.Free;
        }
    }

    [Fact]
    public void FreeEditionGetsOnlyTheBrowserToggle()
    {
        Assert.Equal(new[] { new[] { "Family Browsers", "Family Browser" } }, DockMenuFor(SmartBrowserType.Free));
    }

    [Fact]
    public void PaidEditionsGetTheConfigurationAndTheirCreateModifyItems()
    {
        string[][] professional = DockMenuFor(SmartBrowserType.Professional);
        string[][] onPremise = DockMenuFor(SmartBrowserType.EnterpriseOnPremise);

        Assert.Equal(new[]
        {
            new[] { "Family Browsers", "Family Browser", "Project Family Browser" },
            new[] { "Configuration", "Subcategories Data Load" },
            new[] { "Create/Modify", "Update Families from Library", "Create Subcategory" },
        }, professional);
        Assert.Equal(new[]
        {
            "Create/Modify", "Modify Families", "Open and Modify Families", "Update Families from Library", "Transfer Units",
            "Upgrade Families", "Upgrade Projects", "Create Subcategory", "Create Shared Parameters",
        }, onPremise[2]);
    }
}
