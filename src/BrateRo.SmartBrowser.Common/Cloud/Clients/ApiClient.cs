using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using BrateRo.Common.Authorization.IdentityManager;
using BrateRo.CommonControls.HelperClasses;
using BrateRo.SmartBrowser.Common.Cloud.Models;
using Prism.Events;

namespace BrateRo.SmartBrowser.Common.Cloud.Clients
{
    /// <summary>
    /// Client of the sign-in service, at the address of the SignInServiceUrl setting. The login is
    /// kept in the app-data folder, and every login or refresh that gives a user is published.
    /// </summary>
    public class ApiClient : IRefreshLogin<User>
    {
        private static readonly ApiClient Instance = new ApiClient();

        private IEventAggregator _eventAggregator;

        private ApiClient()
        {
        }

        /// <summary>
        /// The user of the last login or refresh; null once a refresh is refused.
        /// </summary>
        public User CurrentUser { get; private set; }

        public static ApiClient GetInstance()
        {
            return Instance;
        }

        public ApiClient SetEventAggregator(IEventAggregator eventAggregator)
        {
            _eventAggregator = eventAggregator;
            return this;
        }

        public User Login(string email, string password)
        {
            return Send("login", new { Email = email, Password = password }, out _);
        }

        /// <summary>
        /// Refreshes the saved login; a refused one is forgotten.
        /// </summary>
        public User RefreshLogin()
        {
            User saved = ReadJsonFile<User>(SBGlobalConstants.SessionFile);
            if (saved?.Token == null)
                return null;

            User user = Send("refresh", new { saved.Token }, out bool refused);
            if (refused)
            {
                File.Delete(SBGlobalConstants.SessionFile);
                CurrentUser = null;
            }
            return user;
        }

        /// <summary>
        /// Posts the request to the service; a user in the answer is saved and published. Without an
        /// address nothing is sent.
        /// </summary>
        private User Send(string path, object request, out bool refused)
        {
            refused = false;
            string address = ReadServiceAddress();
            if (string.IsNullOrEmpty(address))
                return null;

            User user;
            try
            {
                using var client = new WebClient();
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                string answer = client.UploadString(new Uri(new Uri(address), path), JsonDeserializer<object>.Serialize(request));
                user = JsonDeserializer<User>.DeserializeJson(answer);
            }
            catch (WebException e)
            {
                refused = (e.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.Unauthorized;
                return null;
            }
            if (user?.Token == null)
                return null;

            Directory.CreateDirectory(SBGlobalConstants.appDataFolder);
            File.WriteAllText(SBGlobalConstants.SessionFile, JsonDeserializer<User>.Serialize(user));
            CurrentUser = user;
            _eventAggregator?.GetEvent<LoginEvent<User>>().Publish(user);
            return user;
        }

        private static string ReadServiceAddress()
        {
            Dictionary<string, string> settings = ReadJsonFile<Dictionary<string, string>>(SBGlobalConstants.SettingsFile);
            return settings != null && settings.TryGetValue(SBGlobalConstants.SignInServiceUrlSetting, out string address) ? address : null;
        }

        /// <summary>
        /// The file's content, or null when the file is missing or is not valid JSON.
        /// </summary>
        private static T ReadJsonFile<T>(string path) where T : class
        {
            return File.Exists(path) ? JsonDeserializer<T>.DeserializeJson(File.ReadAllText(path)) : null;
        }
    }
}
