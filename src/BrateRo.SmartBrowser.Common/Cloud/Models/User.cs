namespace BrateRo.SmartBrowser.Common.Cloud.Models
{
    /// <summary>
    /// A user logged in to the cloud service, with the session token it issued.
    /// </summary>
    public class User
    {
        public string Email { get; set; }

        public string Token { get; set; }
    }
}
