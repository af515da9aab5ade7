namespace BrateRo.Common.Authorization.IdentityManager;

/// <summary>
/// Refreshes the saved login of a user.
/// </summary>
public interface IRefreshLogin<TUser> where TUser : class
{
    /// <summary>
    /// The user of the saved login, or null when there is none or it was refused.
    /// </summary>
    TUser? RefreshLogin();
}
