/*
 * Immutable notification record whose equality and hash code depend only on Id, so two copies that
 * differ in IsRead or text still compare equal.
 */
using Pro.Common.Utility;

namespace ProPresenter.DO.Notifications;

public sealed record Notification(
    Guid Id,
    string Header,
    string Body,
    string Url,
    string UrlDisplayText,
    DateTimeOffset CreatedAt,
    DateTimeOffset ExpiresAt,
    bool IsRead
) : INotification
{
    public bool Equals(Notification? other)
    {
        return other is not null && Id == other.Id;
    }

    public override int GetHashCode()
    {
        return HashCodeHelper.GenerateHashCode(Id);
    }
}
