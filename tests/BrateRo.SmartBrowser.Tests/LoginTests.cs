using System;
using System.IO;
using Autodesk.Revit.UI;
using BrateRo.Common.Authorization.IdentityManager;
using BrateRo.Common.ExternalApplication.Manager;
using BrateRo.SmartBrowser.Common;
using BrateRo.SmartBrowser.Common.Cloud.Clients;
using BrateRo.SmartBrowser.Common.Cloud.Models;
using Microsoft.Extensions.DependencyInjection;
using Prism.Events;
using Xunit;

public class LoginTests : IDisposable
{
    private readonly SignInFixture _signIn = new SignInFixture();
    private readonly ApiClient _client = ApiClient.GetInstance().SetEventAggregator(new EventAggregator());

    public void Dispose() => _signIn.Dispose();

    [Fact]
    public void LoginGivesTheUserAndSavesTheSessionButAWrongPasswordGivesNone()
    {
        Assert.Null(_client.Login(SignInFixture.Email, "wrong"));
        Assert.False(File.Exists(SBGlobalConstants.SessionFile));

        User user = _client.Login(SignInFixture.Email, SignInFixture.Password);

        Assert.Equal(SignInFixture.Email, user.Email);
        Assert.Contains(user.Token, File.ReadAllText(SBGlobalConstants.SessionFile));
    }

    [Fact]
    public void RefreshGivesTheSavedUserAndForgetsARefusedSession()
    {
        Assert.Null(_client.RefreshLogin());
        _client.Login(SignInFixture.Email, SignInFixture.Password);

        Assert.Equal(SignInFixture.Email, _client.RefreshLogin().Email);

        File.WriteAllText(SBGlobalConstants.SessionFile, "{\"Email\":\"ana@example.com\",\"Token\":\"forged\"}");
        Assert.Null(_client.RefreshLogin());
        Assert.False(File.Exists(SBGlobalConstants.SessionFile));
        Assert.Null(_client.CurrentUser);
    }

    [Fact]
    public void NoServiceSettingSendsNothingAndKeepsTheSession()
    {
        _client.Login(SignInFixture.Email, SignInFixture.Password);
        File.Delete(SBGlobalConstants.SettingsFile);

        Assert.Null(_client.RefreshLogin());
        Assert.True(File.Exists(SBGlobalConstants.SessionFile));
    }

    [Fact]
    public void LoginActionRunsOnlyWithoutASavedLogin()
    {
        int prompts = 0;
        Authorization<User> Authorize() => Authorization<User>.CreateInstance<User>()
            .SetLoginAction(() => { prompts++; _client.Login(SignInFixture.Email, SignInFixture.Password); })
            .SetRefreshLogin(_client)
            .RefreshAuth();

        Assert.Equal(SignInFixture.Email, Authorize().User.Email);
        Assert.Equal(1, prompts);
        Assert.True(Authorize().IsLoggedIn);
        Assert.Equal(1, prompts);
    }

    [Fact]
    public void PanelIsEnabledOnlyWhileAUserIsLoggedIn()
    {
        var services = new ServiceCollection();
        services.AddSingleton<IEventAggregator, EventAggregator>();
        ServiceProvider provider = services.BuildServiceProvider();
        _client.SetEventAggregator(provider.GetService<IEventAggregator>());
        RibbonPanel panel = new UIControlledApplication("2025").CreateRibbonPanel("SmartBrowser");

        ApplicationManager<User>.GetInstance().SetServiceProvider(provider).SetApplicationPanel(panel)
            .SetAuthorization(Authorization<User>.CreateInstance<User>().SetRefreshLogin(_client).RefreshAuth());
        Assert.False(panel.Enabled);

        _client.Login(SignInFixture.Email, SignInFixture.Password);
        Assert.True(panel.Enabled);
    }
}
