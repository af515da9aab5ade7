using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using BrateRo.SmartBrowser.Common;
using SignInService;

/// <summary>
/// The sign-in stand-in on a free loopback port, and an app-data folder of its own whose settings
/// point the client at it.
/// </summary>
public sealed class SignInFixture : IDisposable
{
    public const string Email = "ana@example.com";
    public const string Password = "s3cret";

    private readonly string _savedAppDataFolder = SBGlobalConstants.appDataFolder;
    private readonly SignInServer _server;

    public SignInFixture()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        _server = new SignInServer(port, new Dictionary<string, string> { [Email] = Password });

        SBGlobalConstants.appDataFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(SBGlobalConstants.appDataFolder);
        File.WriteAllText(SBGlobalConstants.SettingsFile, $"{{\"SignInServiceUrl\":\"{_server.Address}\"}}");
    }

    public void Dispose()
    {
        _server.Dispose();
        Directory.Delete(SBGlobalConstants.appDataFolder, true);
        SBGlobalConstants.appDataFolder = _savedAppDataFolder;
    }
}
