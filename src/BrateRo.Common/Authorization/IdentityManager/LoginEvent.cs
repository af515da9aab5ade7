using Prism.Events;

namespace BrateRo.Common.Authorization.IdentityManager;

/// <summary>
/// Published with the user each time a user logs in or a login is refreshed.
/// </summary>
public class LoginEvent<TUser> : PubSubEvent<TUser> where TUser : class
{
}
