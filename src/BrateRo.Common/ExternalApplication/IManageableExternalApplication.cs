namespace BrateRo.Common.ExternalApplication;

/// <summary>
/// A Revit application whose panel and login an application manager keeps.
/// </summary>
public interface IManageableExternalApplication<TUser> where TUser : class
{
    IApplicationManager<TUser> ExternalApplicationManager { get; }
}
