/*
 * Exposes one read-only activation key string for implementers to supply.
 */
namespace Pro.Web.Services;

public interface IActivationKeyProvider
{
    string ActivationKey { get; }
}
