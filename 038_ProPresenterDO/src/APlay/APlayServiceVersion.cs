/*
 * Pairs a service id with a content version known for it.
 */
namespace ProPresenter.DO.APlay;

public sealed record APlayServiceVersion(string ServiceId, string ContentVersion);
