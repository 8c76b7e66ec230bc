/*
 * Marks a cancelled request; it carries no data.
 */
namespace Pro.Common.HTTP.Results {
    public sealed class CancelledResult : IRequestResult { }
}
