/*
 * Adds a "path" query parameter to purchase URLs by origin: Trial adds "trial", Inactive leaves
 * the URL unchanged, and any other value, including undefined ones, adds "expired".
 */
using Flurl;

namespace Pro.Web.Services.Extensions;

internal static class PurchaseOriginExtensions
{
    public static Url AppendOrigin(this Url uri, PurchaseOrigin origin) => origin switch
    {
        PurchaseOrigin.Trial => uri.AppendQueryParam("path", "trial"),
        PurchaseOrigin.Inactive => uri,

        PurchaseOrigin.Active or PurchaseOrigin.ActiveWithLegacy or PurchaseOrigin.DisabledByAdministrator or PurchaseOrigin.Unknown or _ => uri.AppendQueryParam("path", "expired")
    };
}
