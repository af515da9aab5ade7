using Autodesk.Revit.UI;
using BrateRo.Common.Authorization.IdentityManager;

namespace BrateRo.Common.ExternalApplication;

public interface IApplicationManager<TUser> where TUser : class
{
    RibbonPanel? ApplicationPanel { get; }

    Authorization<TUser>? Authorization { get; }
}
